using System;
using haxe.lang;
using heat;
using heat.assets.fonts;
using heat.assets.other;
using heat.assets.sounds;
using heat.assets.textures;
using heat.assets.xml;
using heat.client;
using heat.core;
using heat.data.json;
using heat.data.xml;
using heat.data.xml.@base;
using heat.data.xml.castle;
using heat.data.xml.castle.towers;
using heat.errors;
using heat.events;
using heat.facebook;
using heat.levels;
using heat.levels.bonusgameint;
using heat.logic;
using heat.logic.achievements;
using heat.logic.analytics;
using heat.logic.app;
using heat.logic.bet;
using heat.logic.bonusgame;
using heat.logic.chest;
using heat.logic.coinflip;
using heat.logic.combination;
using heat.logic.combination.items;
using heat.logic.flash;
using heat.logic.game;
using heat.logic.game.core;
using heat.logic.gameservice;
using heat.logic.gameservice.items;
using heat.logic.gameservice.player;
using heat.logic.gameservice.socket;
using heat.logic.giftpacks.loaders;
using heat.logic.gifts;
using heat.logic.gifts.items;
using heat.logic.googleapis;
using heat.logic.gringotts;
using heat.logic.hints;
using heat.logic.job;
using heat.logic.login;
using heat.logic.onound;
using heat.logic.operations;
using heat.logic.order;
using heat.logic.order.config;
using heat.logic.order.items;
using heat.logic.promotion;
using heat.logic.push;
using heat.logic.push.items;
using heat.logic.rewardsystem;
using heat.logic.rewardsystem.reward;
using heat.logic.serializer;
using heat.logic.serializer.protobuf;
using heat.logic.serializer.protobuf.user;
using heat.logic.sn;
using heat.logic.socials.avatar;
using heat.logic.socials.gifts;
using heat.logic.socials.gifts.views;
using heat.logic.store;
using heat.logic.store.items;
using heat.logic.store.providers;
using heat.logic.strategy;
using heat.logic.streak;
using heat.logic.system;
using heat.logic.tournament;
using heat.logic.tutorial;
using heat.logic.user;
using heat.logic.user.achievements;
using heat.logic.user.main;
using heat.logic.user.query;
using heat.logic.user.vip;
using heat.logic.user.vip.model;
using heat.signals;
using heat.tools;
using heat.tutorial;
using heat.tutorial.actions;
using heat.tutorial.data;
using heat.tutorial.data.items;
using heat.tutorial.data.items.account;
using heat.tutorial.data.items.actions;
using heat.tutorial.data.items.colliders;
using heat.tutorial.data.items.conditions;
using heat.tutorial.data.items.lobby;
using heat.tutorial.data.items.requirements;
using heat.tutorial.ui_elements;
using heat.tutorial.ui_elements.results;
using heat.ui;
using heat.ui.lobby;
using heat.ui.lobby.cashiers;
using heat.views;
using heat.views.ext.social;
using heat.views.loaders;
using heat.views.special;
using heat.views.template;
using heat.views.ui.avatar;
using heat.views.ui.avatar.data;
using heat.views.ui.chest;
using heat.views.ui.combination;
using heat.views.ui.giftShop;
using heat.views.ui.gifts;
using heat.views.ui.operations;
using heat.views.ui.promotion;
using heat.views.ui.push;
using heat.views.ui.robot;
using heat.views.ui.rsvp;
using heat.views.ui.rsvp.achievements;
using heat.views.ui.rsvp.achievements.items;
using heat.views.ui.rsvp.achievements.views;
using heat.views.ui.streak;
using heat.views.ui.vip_promotion;
using heat.views.ui.vip_promotion.conf;
using Evtero;
using Evtero.Content;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using Evtero.Utils;
using Poker;
namespace heat.views.ext.social{
	/// <summary>
	/// Binding for the friends list popup with its name-entry field. The node fields are set only
	/// in initializeComponents, so event methods must not be called before it runs.
	/// </summary>
	public class SceneFriendsView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		/// <summary>
		/// The body is empty. The root node and content manager go straight to the base class.
		/// </summary>
		public    SceneFriendsView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) ))
		{
			unchecked
			{
			}
		}
		
		
		public static    object __meta__;
		static SceneFriendsView()
		{
			unchecked
			{
				// The layout path is stored in __meta__ as a one-element array inside nested
				// DynamicObjects. It must match the layout file's name as written.
				object __temp_strings_meta32 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Social/sceneFriends_@.object"})}, new int[]{}, new double[]{});
				global::heat.views.ext.social.SceneFriendsView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_strings_meta32}, new int[]{}, new double[]{});
			}
		}
		
		
		public  global::Evtero.Scene.V3.ControlNode popup;
		
		public  global::Evtero.Scene.V3.RenderStatesNode itemsList;
		
		public  global::Evtero.Scene.V3.Widgets.ButtonNode btnHeader;
		
		public  global::Evtero.Scene.V3.Widgets.ButtonNode btnBottom;
		
		public  global::Evtero.Scene.V3.ControlNode inputBg;
		
		public  global::Evtero.Scene.V3.Widgets.TtfTextEditNode txtName;
		
		public override void initializeComponents()
		{
			unchecked
			{
				// Only popup is looked up from the scene root. All other nodes are searched inside
				// it and must be its descendants.
				global::Evtero.Scene.V3.ControlNode popup = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("popup");
				// Here itemsList is a RenderStatesNode. In SceneGiftsView the same id is a
				// ContainerNode, and the type argument must match the node in this layout.
				global::Evtero.Scene.V3.RenderStatesNode itemsList = popup.FindById<global::Evtero.Scene.V3.RenderStatesNode>("itemsList");
				global::Evtero.Scene.V3.Widgets.ButtonNode btnHeader = popup.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnHeader");
				global::Evtero.Scene.V3.Widgets.ButtonNode btnBottom = popup.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnBottom");
				// inputBg is a separate node from the edit field. Its look is driven only by the
				// inputBg_* methods, and nothing here ties it to the field's focus.
				global::Evtero.Scene.V3.ControlNode inputBg = popup.FindById<global::Evtero.Scene.V3.ControlNode>("inputBg");
				// txtName is an editable TtfTextEditNode here. In the row views the same id is a
				// plain TtfTextNode.
				global::Evtero.Scene.V3.Widgets.TtfTextEditNode txtName = popup.FindById<global::Evtero.Scene.V3.Widgets.TtfTextEditNode>("txtName");
				// Fields are assigned only after all lookups, and base.initializeComponents runs
				// last with every field set.
				this.popup = popup;
				this.itemsList = itemsList;
				this.btnHeader = btnHeader;
				this.btnBottom = btnBottom;
				this.inputBg = inputBg;
				this.txtName = txtName;
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// These popup_* strings are the same four sent by both gift popups. They go here to this
		/// layout's popup state machine.
		/// </summary>
		public virtual   void popup_PopupShow()
		{
			unchecked
			{
				this.popup.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("popup_show")) ));
			}
		}
		
		
		public virtual   void popup_PopupStatic()
		{
			unchecked
			{
				this.popup.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("popup_static")) ));
			}
		}
		
		
		public virtual   void popup_PopupHide()
		{
			unchecked
			{
				this.popup.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("popup_hide")) ));
			}
		}
		
		
		public virtual   void popup_PopupEmpty()
		{
			unchecked
			{
				this.popup.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("popup_empty")) ));
			}
		}
		
		
		public virtual   void btnHeader_Up()
		{
			unchecked
			{
				this.btnHeader.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
			}
		}
		
		
		public virtual   void btnBottom_Up()
		{
			unchecked
			{
				this.btnBottom.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
			}
		}
		
		
		/// <summary>
		/// "unselected" and "selected" change only the input background's state machine, not
		/// txtName.
		/// </summary>
		public virtual   void inputBg_Unselected()
		{
			unchecked
			{
				this.inputBg.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("unselected")) ));
			}
		}
		
		
		public virtual   void inputBg_Selected()
		{
			unchecked
			{
				this.inputBg.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("selected")) ));
			}
		}
	}
}
