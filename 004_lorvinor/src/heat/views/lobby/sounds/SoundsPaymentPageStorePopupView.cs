/*
 * Resolves two ControlNodes by id from the popup's scene and, for each, the first SoundPlayerNode
 * that FindByType collects from it. The results are kept as the pairs
 * storePopupAppears/storePopupAppearsSound and storeItemAppears/storeItemAppearsSound. All of this
 * happens in initializeComponents, which calls the base method last.
 */
using System;
using System.Collections.Generic;
using Evtero.Scene.V3;
using Evtero.Content;

namespace heat.views.lobby.sounds
{
    using System.Collections.Generic;
    public class SoundsPaymentPageStorePopupView : sydenor.common.ui.UIControl, hxautofac.IInjectable //BEGIN_IMPLEMENTS
    {
        public static object __meta__ = new haxe.lang.DynamicObject(new int[]{ 5541879 }, new object[]{ new haxe.lang.DynamicObject(new int[]{ 68505250 }, new object[]{ new Array<object>(new object[]{"Lobby/Sounds/soundsPaymentPageStorePopup.object"}) }, new int[0], new double[0]) }, new int[0], new double[0]);
    //END_IMPLEMENTS
        
        public ControlNode storePopupAppears;
        
        public SoundPlayerNode storePopupAppearsSound;
        
        public ControlNode storeItemAppears;
        
        public SoundPlayerNode storeItemAppearsSound;
        
        public SoundsPaymentPageStorePopupView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
        {
        }
        
        public override void initializeComponents()
        {
            this.storePopupAppears = ((ControlNode)(this._sceneObject.FindById<ControlNode>("storePopupAppears")));
            // A fresh collector for each node keeps index 0 tied to that node's own sound players;
            // a list shared across lookups would keep the first node's sound at index 0.
            List<SoundPlayerNode> soundCollector = new List<SoundPlayerNode>();
            
            {
                List<SoundPlayerNode> _g = soundCollector;
                
                {
                    ControlNode _g1 = this.storePopupAppears;
                    
                    List<SoundPlayerNode> _g2 = soundCollector;
                    
                    ((AbstractNode)(_g1)).FindByType<SoundPlayerNode>(_g2);
                }
                
                
                // col is the same list that was handed to FindByType. col[0] is the first
                // SoundPlayerNode it holds; if storePopupAppears yields none, indexing the empty
                // list throws ArgumentOutOfRangeException, so the scene must give this node at
                // least one sound player.
                List<SoundPlayerNode> col = (_g == null ? new List<SoundPlayerNode>() : _g);
                
                this.storePopupAppearsSound = ((SoundPlayerNode)(col[0]));
            }
            
            
            // Same steps for storeItemAppears, with its own list soundCollector1 and the same need
            // for at least one SoundPlayerNode.
            this.storeItemAppears = ((ControlNode)(this._sceneObject.FindById<ControlNode>("storeItemAppears")));
            List<SoundPlayerNode> soundCollector1 = new List<SoundPlayerNode>();
            
            {
                List<SoundPlayerNode> _g3 = soundCollector1;
                
                {
                    ControlNode _g4 = this.storeItemAppears;
                    
                    List<SoundPlayerNode> _g5 = soundCollector1;
                    
                    ((AbstractNode)(_g4)).FindByType<SoundPlayerNode>(_g5);
                }
                
                
                List<SoundPlayerNode> col1 = (_g3 == null ? new List<SoundPlayerNode>() : _g3);
                
                this.storeItemAppearsSound = ((SoundPlayerNode)(col1[0]));
            }
            
            
            // Runs only after all four fields are assigned; a throw from either col[0] stops it
            // from being reached.
            base.initializeComponents();
        }
    }
}
