/*
 * Reads resources embedded in the assembly by their short name. content holds the names set in the
 * static constructor, and listNames returns a copy, so changes to the result leave content alone.
 * getPaths builds a map from each manifest resource's short name to its full manifest name on
 * first use and caches it in paths. getString and getBytes escape the requested name and look it
 * up there. They then read the whole stream and return null when the name or the stream is
 * missing.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
namespace haxe{
	public class Resource : haxe.lang.HxObject
	{
		public Resource(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Resource()
		{
			haxe.Resource.__hx_ctor_haxe_Resource(this);
		}
		
		
		public static    void __hx_ctor_haxe_Resource(haxe.Resource __hx_this)
		{
		}
		
		
		/// <summary>
		/// listNames reads only this list; lookups by name go through getPaths and the assembly
		/// instead.
		/// </summary>
		public static  global::Array<object> content;
		
		/// <summary>
		/// Cache filled by getPaths; null until its first call.
		/// </summary>
		public static  global::haxe.ds.StringMap<object> paths;
		
		static   Resource()
		{
			#line 25 "src/haxe/Resource.hx"
			haxe.Resource.content = new global::Array<object>(new object[]{"packageConfig.json", "configs.json", "EventStreamConfig.json", "embedded.dynamicConfig", "extPackageSizeConfig640", "DevConfig.json", "extPackageSizeConfig480", "extPackageSizeConfig720"});
		}
		
		
		public static   global::haxe.ds.StringMap<object> getPaths()
		{
			#line 168 "src/haxe/Resource.hx"
			// Once built, the cached map is returned, so later calls skip the assembly scan.
			if (( global::haxe.Resource.paths != default(global::haxe.ds.StringMap<object>) ))
			{
				#line 169 "src/haxe/Resource.hx"
				return global::haxe.Resource.paths;
			}
			#line 172 "src/haxe/Resource.hx"
			global::haxe.ds.StringMap<object> _paths = new global::haxe.ds.StringMap<object>();
			#line 175 "src/haxe/Resource.hx"
			string[] names = ((string[]) (typeof(global::haxe.Resource).Assembly.GetManifestResourceNames()) );
			#line 176 "src/haxe/Resource.hx"
			{
				#line 176 "src/haxe/Resource.hx"
				int _g1 = 0;
				#line 176 "src/haxe/Resource.hx"
				int _g = ((global::System.Array) (names) ).Length;
				#line 176 "src/haxe/Resource.hx"
				while (( _g1 < _g ))
				{
					#line 176 "src/haxe/Resource.hx"
					int i = _g1++;
					#line 177 "src/haxe/Resource.hx"
					string currentFullResourceName = names[i];
					#line 180 "src/haxe/Resource.hx"
					// The short name is the text after the first "Resources." marker, whose length
					// is 10: App.Resources.configs.json gives configs.json. Without the marker
					// indexOf returns -1, so the cut starts at index 9 and Other.txt becomes an
					// empty key.
					int markerPosition = global::haxe.lang.StringExt.indexOf(currentFullResourceName, "Resources.", default(haxe.lang.Null<int>));
					#line 181 "src/haxe/Resource.hx"
					string resourceName = global::haxe.lang.StringExt.substr(currentFullResourceName, ( markerPosition + 10 ), default(haxe.lang.Null<int>));
					#line 183 "src/haxe/Resource.hx"
					// A later resource with the same short name overwrites the earlier entry.
					_paths.@set(resourceName, ((object) (currentFullResourceName) ));
				}
				
			}
			
			#line 186 "src/haxe/Resource.hx"
			global::haxe.Resource.paths = _paths;
			#line 187 "src/haxe/Resource.hx"
			return global::haxe.Resource.paths;
		}
		
		
		public static   global::Array<object> listNames()
		{
			#line 24 "src/haxe/Resource.hx"
			return global::haxe.Resource.content.copy();
		}
		
		
		public static   string getString(string name)
		{
			#line 98 "src/haxe/Resource.hx"
			// Lookup uses the escaped form of the name, so a key in paths matches only if it
			// equals that escaped form.
			name = global::haxe.io.Path.escape(name, new haxe.lang.Null<bool>(true, true));
			#line 99 "src/haxe/Resource.hx"
			global::haxe.ds.StringMap<object> _paths = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (((object) (haxe.Resource.getPaths()) )) ))) );
			#line 101 "src/haxe/Resource.hx"
			string fullResourceName = global::haxe.lang.Runtime.toString(_paths.@get(name).toDynamic());
			#line 102 "src/haxe/Resource.hx"
			// Catches a lookup that found no full name, before any stream is opened.
			if (string.Equals(fullResourceName, default(string)))
			{
				#line 103 "src/haxe/Resource.hx"
				return default(string);
			}
			#line 104 "src/haxe/Resource.hx"
			global::System.IO.Stream stream = ((global::System.IO.Stream) (typeof(global::haxe.Resource).Assembly.GetManifestResourceStream(fullResourceName)) );
			#line 105 "src/haxe/Resource.hx"
			if (( ((object) (stream) ) != default(object) ))
			{
				#line 107 "src/haxe/Resource.hx"
				// readAll with no limit reads the stream to its end; the bytes are then converted
				// with Bytes.toString.
				return ((global::cs.io.NativeInput) (new global::cs.io.NativeInput(stream)) ).readAll(default(haxe.lang.Null<int>)).toString();
			}
			else
			{
				#line 110 "src/haxe/Resource.hx"
				return default(string);
			}
			
		}
		
		
		public static   global::haxe.io.Bytes getBytes(string name)
		{
			#line 117 "src/haxe/Resource.hx"
			name = global::haxe.io.Path.escape(name, new haxe.lang.Null<bool>(true, true));
			#line 118 "src/haxe/Resource.hx"
			global::haxe.ds.StringMap<object> _paths = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (((object) (haxe.Resource.getPaths()) )) ))) );
			#line 120 "src/haxe/Resource.hx"
			string fullResourceName = global::haxe.lang.Runtime.toString(_paths.@get(name).toDynamic());
			#line 121 "src/haxe/Resource.hx"
			if (string.Equals(fullResourceName, default(string)))
			{
				#line 122 "src/haxe/Resource.hx"
				return default(global::haxe.io.Bytes);
			}
			#line 123 "src/haxe/Resource.hx"
			global::System.IO.Stream stream = ((global::System.IO.Stream) (typeof(global::haxe.Resource).Assembly.GetManifestResourceStream(fullResourceName)) );
			#line 124 "src/haxe/Resource.hx"
			if (( ((object) (stream) ) != default(object) ))
			{
				#line 126 "src/haxe/Resource.hx"
				// Same lookup and null rules as getString, but the raw bytes are returned.
				return ((global::cs.io.NativeInput) (new global::cs.io.NativeInput(stream)) ).readAll(default(haxe.lang.Null<int>));
			}
			else
			{
				#line 129 "src/haxe/Resource.hx"
				return default(global::haxe.io.Bytes);
			}
			
		}
		
		
	}
}
