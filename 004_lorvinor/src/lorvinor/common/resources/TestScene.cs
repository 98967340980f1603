/*
 * An enum of three cases, each with its own parameters, describing what test scene a monitor
 * should build. The case is identified by index: 0 is SceneClass with a type, 1 is ClassWithPath
 * with a type and a path, and 2 is NoTestScene with no parameters. The factory methods build the
 * first two cases, while NoTestScene is one shared instance created in the static constructor.
 */
using System;
using haxe.lang;


namespace lorvinor.common.resources
{
	public class TestScene : haxe.lang.ParamEnum
	{
		static TestScene()
		{
			#line 7 "ResourceMonitorWithSceneCheck.hx"
			// Case names ordered by index; getTag depends on this order.
			global::lorvinor.common.resources.TestScene.__hx_constructs = new string[]{"SceneClass", "ClassWithPath", "NoTestScene"};
			#line 12 "ResourceMonitorWithSceneCheck.hx"
			// NoTestScene is created once with null parameters, so code must not read params for
			// index 2.
			global::lorvinor.common.resources.TestScene.NoTestScene = new global::lorvinor.common.resources.TestScene(2, default(object[]));
		}
		
		
		public    TestScene(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs;
		
		public static     global::lorvinor.common.resources.TestScene SceneClass(global::System.Type sceneClass)
		{
			return ((global::lorvinor.common.resources.TestScene) (new global::lorvinor.common.resources.TestScene(0, new object[]{((global::System.Type) (sceneClass) )})) );
		}
		
		
		public static     global::lorvinor.common.resources.TestScene ClassWithPath(global::System.Type sceneClass, string path)
		{
			// The parameter order, type first and path second, is what validateTestScene reads
			// back.
			return ((global::lorvinor.common.resources.TestScene) (new global::lorvinor.common.resources.TestScene(1, new object[]{((global::System.Type) (sceneClass) ), ((string) (path) )})) );
		}
		
		
		public static readonly global::lorvinor.common.resources.TestScene NoTestScene;
		
		/// <summary>
		/// Returns the case name for this index, so NoTestScene yields "NoTestScene".
		/// </summary>
		public override   string getTag()
		{
			return global::lorvinor.common.resources.TestScene.__hx_constructs[this.index];
		}
	}
}
