/*
 * Resolves seven ControlNodes by id from the root of the bonus-collect popup's scene, and pairs
 * each with the first SoundPlayerNode that FindByType collects from it. The pairs cover the chip
 * rising, the amount emerging, the multiplier appearing and bumping, the amount burning into
 * chips, the addition to the balance and the text glow. The fields are filled in that order inside
 * initializeComponents, and each pair uses its own collector list. The base call runs only once
 * all fourteen fields are set, and every node must yield at least one sound player or
 * initializeComponents throws partway through.
 */
using System;
using System.Collections.Generic;
using Evtero.Scene.V3;
using Evtero.Content;

namespace heat.views.lobby.sounds
{
    using System.Collections.Generic;
    public class SoundsSpecialBonusCollectPopupView : sydenor.common.ui.UIControl, hxautofac.IInjectable //BEGIN_IMPLEMENTS
    {
        public static object __meta__ = new haxe.lang.DynamicObject(new int[]{ 5541879 }, new object[]{ new haxe.lang.DynamicObject(new int[]{ 68505250 }, new object[]{ new Array<object>(new object[]{"Lobby/Sounds/soundsSpecialBonusCollectPopup.object"}) }, new int[0], new double[0]) }, new int[0], new double[0]);
    //END_IMPLEMENTS
        
        public ControlNode bigChipRises;
        
        /// <summary>
        /// Each ...Sound field holds the first SoundPlayerNode gathered from the ControlNode
        /// declared just above it; all seven stay null until initializeComponents runs.
        /// </summary>
        public SoundPlayerNode bigChipRisesSound;
        
        public ControlNode specialBonusAmountEmergesFromBigChip;
        
        public SoundPlayerNode specialBonusAmountEmergesFromBigChipSound;
        
        public ControlNode leagueMultiplierAppears;
        
        public SoundPlayerNode leagueMultiplierAppearsSound;
        
        public ControlNode leagueMultiplierBumpsIntoSpecialBonusAmount;
        
        public SoundPlayerNode leagueMultiplierBumpsIntoSpecialBonusAmountSound;
        
        public ControlNode specialBonusAmountBurnsIntoChips;
        
        public SoundPlayerNode specialBonusAmountBurnsIntoChipsSound;
        
        public ControlNode specialBonusAddedToPlayerBalance;
        
        public SoundPlayerNode specialBonusAddedToPlayerBalanceSound;
        
        public ControlNode specialBonusTxtGlow;
        
        public SoundPlayerNode specialBonusTxtGlowSound;
        
        public SoundsSpecialBonusCollectPopupView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
        {
        }
        
        public override void initializeComponents()
        {
            // Unlike the select-table view, every lookup here goes through _sceneObject, so no
            // node depends on another having been found first.
            this.bigChipRises = ((ControlNode)(this._sceneObject.FindById<ControlNode>("bigChipRises")));
            // A fresh list per node; if one list were shared and FindByType only added to it,
            // col[0] would stay bigChipRises' sound for every later pair.
            List<SoundPlayerNode> soundCollector = new List<SoundPlayerNode>();
            
            {
                List<SoundPlayerNode> _g = soundCollector;
                
                {
                    ControlNode _g1 = this.bigChipRises;
                    
                    List<SoundPlayerNode> _g2 = soundCollector;
                    
                    ((AbstractNode)(_g1)).FindByType<SoundPlayerNode>(_g2);
                }
                
                
                // col is soundCollector itself. bigChipRisesSound takes index 0, and an empty list
                // makes that index throw ArgumentOutOfRangeException.
                List<SoundPlayerNode> col = (_g == null ? new List<SoundPlayerNode>() : _g);
                
                this.bigChipRisesSound = ((SoundPlayerNode)(col[0]));
            }
            
            
            // Second pair, from the id "specialBonusAmountEmergesFromBigChip", using
            // soundCollector1.
            this.specialBonusAmountEmergesFromBigChip = ((ControlNode)(this._sceneObject.FindById<ControlNode>("specialBonusAmountEmergesFromBigChip")));
            List<SoundPlayerNode> soundCollector1 = new List<SoundPlayerNode>();
            
            {
                List<SoundPlayerNode> _g3 = soundCollector1;
                
                {
                    ControlNode _g4 = this.specialBonusAmountEmergesFromBigChip;
                    
                    List<SoundPlayerNode> _g5 = soundCollector1;
                    
                    ((AbstractNode)(_g4)).FindByType<SoundPlayerNode>(_g5);
                }
                
                
                List<SoundPlayerNode> col1 = (_g3 == null ? new List<SoundPlayerNode>() : _g3);
                
                this.specialBonusAmountEmergesFromBigChipSound = ((SoundPlayerNode)(col1[0]));
            }
            
            
            // Third pair: leagueMultiplierAppears with soundCollector2; the collector's number
            // always runs one behind the pair's position, e.g. the third pair uses
            // soundCollector2.
            this.leagueMultiplierAppears = ((ControlNode)(this._sceneObject.FindById<ControlNode>("leagueMultiplierAppears")));
            List<SoundPlayerNode> soundCollector2 = new List<SoundPlayerNode>();
            
            {
                List<SoundPlayerNode> _g6 = soundCollector2;
                
                {
                    ControlNode _g7 = this.leagueMultiplierAppears;
                    
                    List<SoundPlayerNode> _g8 = soundCollector2;
                    
                    ((AbstractNode)(_g7)).FindByType<SoundPlayerNode>(_g8);
                }
                
                
                List<SoundPlayerNode> col2 = (_g6 == null ? new List<SoundPlayerNode>() : _g6);
                
                this.leagueMultiplierAppearsSound = ((SoundPlayerNode)(col2[0]));
            }
            
            
            // Fourth pair, leagueMultiplierBumpsIntoSpecialBonusAmount, which uses soundCollector3
            // and takes index 0 from col3.
            this.leagueMultiplierBumpsIntoSpecialBonusAmount = ((ControlNode)(this._sceneObject.FindById<ControlNode>("leagueMultiplierBumpsIntoSpecialBonusAmount")));
            List<SoundPlayerNode> soundCollector3 = new List<SoundPlayerNode>();
            
            {
                List<SoundPlayerNode> _g9 = soundCollector3;
                
                {
                    ControlNode _g10 = this.leagueMultiplierBumpsIntoSpecialBonusAmount;
                    
                    List<SoundPlayerNode> _g11 = soundCollector3;
                    
                    ((AbstractNode)(_g10)).FindByType<SoundPlayerNode>(_g11);
                }
                
                
                List<SoundPlayerNode> col3 = (_g9 == null ? new List<SoundPlayerNode>() : _g9);
                
                this.leagueMultiplierBumpsIntoSpecialBonusAmountSound = ((SoundPlayerNode)(col3[0]));
            }
            
            
            // Fifth pair, specialBonusAmountBurnsIntoChips, with soundCollector4.
            this.specialBonusAmountBurnsIntoChips = ((ControlNode)(this._sceneObject.FindById<ControlNode>("specialBonusAmountBurnsIntoChips")));
            List<SoundPlayerNode> soundCollector4 = new List<SoundPlayerNode>();
            
            {
                List<SoundPlayerNode> _g12 = soundCollector4;
                
                {
                    ControlNode _g13 = this.specialBonusAmountBurnsIntoChips;
                    
                    List<SoundPlayerNode> _g14 = soundCollector4;
                    
                    ((AbstractNode)(_g13)).FindByType<SoundPlayerNode>(_g14);
                }
                
                
                List<SoundPlayerNode> col4 = (_g12 == null ? new List<SoundPlayerNode>() : _g12);
                
                this.specialBonusAmountBurnsIntoChipsSound = ((SoundPlayerNode)(col4[0]));
            }
            
            
            // Sixth pair, specialBonusAddedToPlayerBalance, with soundCollector5; a throw at any
            // earlier index leaves this and every later field null.
            this.specialBonusAddedToPlayerBalance = ((ControlNode)(this._sceneObject.FindById<ControlNode>("specialBonusAddedToPlayerBalance")));
            List<SoundPlayerNode> soundCollector5 = new List<SoundPlayerNode>();
            
            {
                List<SoundPlayerNode> _g15 = soundCollector5;
                
                {
                    ControlNode _g16 = this.specialBonusAddedToPlayerBalance;
                    
                    List<SoundPlayerNode> _g17 = soundCollector5;
                    
                    ((AbstractNode)(_g16)).FindByType<SoundPlayerNode>(_g17);
                }
                
                
                List<SoundPlayerNode> col5 = (_g15 == null ? new List<SoundPlayerNode>() : _g15);
                
                this.specialBonusAddedToPlayerBalanceSound = ((SoundPlayerNode)(col5[0]));
            }
            
            
            // Seventh and last pair, specialBonusTxtGlow, with soundCollector6.
            this.specialBonusTxtGlow = ((ControlNode)(this._sceneObject.FindById<ControlNode>("specialBonusTxtGlow")));
            List<SoundPlayerNode> soundCollector6 = new List<SoundPlayerNode>();
            
            {
                List<SoundPlayerNode> _g18 = soundCollector6;
                
                {
                    ControlNode _g19 = this.specialBonusTxtGlow;
                    
                    List<SoundPlayerNode> _g20 = soundCollector6;
                    
                    ((AbstractNode)(_g19)).FindByType<SoundPlayerNode>(_g20);
                }
                
                
                List<SoundPlayerNode> col6 = (_g18 == null ? new List<SoundPlayerNode>() : _g18);
                
                // Only extra sound players found under specialBonusTxtGlow are ignored; index 0 is
                // the only one kept, as with the six pairs above.
                this.specialBonusTxtGlowSound = ((SoundPlayerNode)(col6[0]));
            }
            
            
            // Reached only when all seven nodes each yielded at least one SoundPlayerNode.
            base.initializeComponents();
        }
    }
}
