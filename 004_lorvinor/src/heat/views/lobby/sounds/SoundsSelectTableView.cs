/*
 * Resolves the node winningHand from the table's scene, then finds four ControlNodes by calling
 * FindById on winningHand. For each of them it takes the first SoundPlayerNode collected into a
 * fresh list, pairing collectBonusButtonClicked, applause, sndDealBtnAppearing and sndDealBtnShine
 * with matching ...Sound fields. Unlike the popup views, the four later lookups go through
 * winningHand instead of _sceneObject, so winningHand has to be assigned first. The base call
 * comes last.
 */
using System;
using System.Collections.Generic;
using Evtero.Scene.V3;
using Evtero.Content;

namespace heat.views.lobby.sounds
{
    using System.Collections.Generic;
    public class SoundsSelectTableView : sydenor.common.ui.UIControl, hxautofac.IInjectable //BEGIN_IMPLEMENTS
    {
        public static object __meta__ = new haxe.lang.DynamicObject(new int[]{ 5541879 }, new object[]{ new haxe.lang.DynamicObject(new int[]{ 68505250 }, new object[]{ new Array<object>(new object[]{"Lobby/Sounds/soundsSelectTable.object"}) }, new int[0], new double[0]) }, new int[0], new double[0]);
    //END_IMPLEMENTS
        
        public ControlNode winningHand;
        
        public ControlNode collectBonusButtonClicked;
        
        public SoundPlayerNode collectBonusButtonClickedSound;
        
        public ControlNode applause;
        
        public SoundPlayerNode applauseSound;
        
        public ControlNode sndDealBtnAppearing;
        
        public SoundPlayerNode sndDealBtnAppearingSound;
        
        public ControlNode sndDealBtnShine;
        
        public SoundPlayerNode sndDealBtnShineSound;
        
        public SoundsSelectTableView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
        {
        }
        
        public override void initializeComponents()
        {
            // winningHand must be set before the lines below, which all call FindById on it; if
            // they ran first, that call on a null field would throw NullReferenceException.
            this.winningHand = ((ControlNode)(this._sceneObject.FindById<ControlNode>("winningHand")));
            // The id "collectBonusButtonClicked" is looked up with winningHand's own FindById,
            // reached through the AbstractNode cast, not with _sceneObject.
            this.collectBonusButtonClicked = ((ControlNode)(((AbstractNode)(this.winningHand)).FindById<ControlNode>("collectBonusButtonClicked")));
            // A new list for each node, so col[0] below can only be a sound player gathered from
            // collectBonusButtonClicked.
            List<SoundPlayerNode> soundCollector = new List<SoundPlayerNode>();
            
            {
                List<SoundPlayerNode> _g = soundCollector;
                
                {
                    ControlNode _g1 = this.collectBonusButtonClicked;
                    
                    List<SoundPlayerNode> _g2 = soundCollector;
                    
                    ((AbstractNode)(_g1)).FindByType<SoundPlayerNode>(_g2);
                }
                
                
                // col is the list FindByType filled. If it stays empty, col[0] throws
                // ArgumentOutOfRangeException and the remaining fields are never assigned.
                List<SoundPlayerNode> col = (_g == null ? new List<SoundPlayerNode>() : _g);
                
                this.collectBonusButtonClickedSound = ((SoundPlayerNode)(col[0]));
            }
            
            
            // Same lookup and collect sequence for applause, again through winningHand, with its
            // own soundCollector1.
            this.applause = ((ControlNode)(((AbstractNode)(this.winningHand)).FindById<ControlNode>("applause")));
            List<SoundPlayerNode> soundCollector1 = new List<SoundPlayerNode>();
            
            {
                List<SoundPlayerNode> _g3 = soundCollector1;
                
                {
                    ControlNode _g4 = this.applause;
                    
                    List<SoundPlayerNode> _g5 = soundCollector1;
                    
                    ((AbstractNode)(_g4)).FindByType<SoundPlayerNode>(_g5);
                }
                
                
                List<SoundPlayerNode> col1 = (_g3 == null ? new List<SoundPlayerNode>() : _g3);
                
                this.applauseSound = ((SoundPlayerNode)(col1[0]));
            }
            
            
            // Third pair: sndDealBtnAppearing is found through winningHand and paired with the
            // first sound player in soundCollector2.
            this.sndDealBtnAppearing = ((ControlNode)(((AbstractNode)(this.winningHand)).FindById<ControlNode>("sndDealBtnAppearing")));
            List<SoundPlayerNode> soundCollector2 = new List<SoundPlayerNode>();
            
            {
                List<SoundPlayerNode> _g6 = soundCollector2;
                
                {
                    ControlNode _g7 = this.sndDealBtnAppearing;
                    
                    List<SoundPlayerNode> _g8 = soundCollector2;
                    
                    ((AbstractNode)(_g7)).FindByType<SoundPlayerNode>(_g8);
                }
                
                
                List<SoundPlayerNode> col2 = (_g6 == null ? new List<SoundPlayerNode>() : _g6);
                
                this.sndDealBtnAppearingSound = ((SoundPlayerNode)(col2[0]));
            }
            
            
            // Fourth pair: sndDealBtnShine is found the same way, with soundCollector3.
            this.sndDealBtnShine = ((ControlNode)(((AbstractNode)(this.winningHand)).FindById<ControlNode>("sndDealBtnShine")));
            List<SoundPlayerNode> soundCollector3 = new List<SoundPlayerNode>();
            
            {
                List<SoundPlayerNode> _g9 = soundCollector3;
                
                {
                    ControlNode _g10 = this.sndDealBtnShine;
                    
                    List<SoundPlayerNode> _g11 = soundCollector3;
                    
                    ((AbstractNode)(_g10)).FindByType<SoundPlayerNode>(_g11);
                }
                
                
                List<SoundPlayerNode> col3 = (_g9 == null ? new List<SoundPlayerNode>() : _g9);
                
                // sndDealBtnShineSound is the last field set. A missing sound player under any of
                // the four nodes throws before base.initializeComponents is reached.
                this.sndDealBtnShineSound = ((SoundPlayerNode)(col3[0]));
            }
            
            
            base.initializeComponents();
        }
    }
}
