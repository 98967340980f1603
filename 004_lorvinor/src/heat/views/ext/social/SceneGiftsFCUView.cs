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
	/// Binding for the gift popup variant in the sceneGiftsFCU layout. It shares the popup event
	/// names with SceneGiftsView, but has no item list, send button or burn node, only an invite
	/// button. The node fields are set only in initializeComponents.
	/// </summary>
	public class SceneGiftsFCUView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		/// <summary>
		/// The body is empty. The root node and content manager go straight to the base class.
		/// </summary>
		public    SceneGiftsFCUView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) ))
		{
			unchecked
			{
			}
		}
		
		
		public static    object __meta__;
		static SceneGiftsFCUView()
		{
			unchecked
			{
				// The layout path is stored in __meta__ as a one-element array inside nested
				// DynamicObjects. It must match the layout file's name as written.
				object __temp_strings_meta46 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Social/sceneGiftsFCU_@.object"})}, new int[]{}, new double[]{});
				global::heat.views.ext.social.SceneGiftsFCUView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_strings_meta46}, new int[]{}, new double[]{});
			}
		}
		
		
		public  global::Evtero.Scene.V3.ControlNode popup;
		
		public  global::Evtero.Scene.V3.RenderStatesNode tab;
		
		public  global::Evtero.Scene.V3.BitmapTextNode txtTitle;
		
		public  global::Evtero.Scene.V3.BitmapTextNode txtCollected;
		
		public  global::Evtero.Scene.V3.Widgets.ButtonNode btnInvite;
		
		public override void initializeComponents()
		{
			unchecked
			{
				global::Evtero.Scene.V3.ControlNode popup = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("popup");
				// tab is a RenderStatesNode found inside popup. The title, collected text and
				// invite button are searched inside tab rather than popup, so they must stay
				// nested under it. In SceneGiftsView the same text ids sit directly under popup.
				global::Evtero.Scene.V3.RenderStatesNode tab = popup.FindById<global::Evtero.Scene.V3.RenderStatesNode>("tab");
				global::Evtero.Scene.V3.BitmapTextNode txtTitle = tab.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtTitle");
				global::Evtero.Scene.V3.BitmapTextNode txtCollected = tab.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtCollected");
				global::Evtero.Scene.V3.Widgets.ButtonNode btnInvite = tab.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnInvite");
				// Fields are assigned only after every lookup, and the base initialization runs
				// last with all of them set.
				this.popup = popup;
				this.tab = tab;
				this.txtTitle = txtTitle;
				this.txtCollected = txtCollected;
				this.btnInvite = btnInvite;
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// These are the same four popup event strings used by SceneGiftsView. They are sent here
		/// to this layout's own popup state machine.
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
		
		
		public virtual   void btnInvite_Up()
		{
			unchecked
			{
				this.btnInvite.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
			}
		}
		
		
		/// <summary>
		/// btnInvite exposes only "up" and "dis". Any other button state in the layout has no
		/// method here.
		/// </summary>
		public virtual   void btnInvite_Dis()
		{
			unchecked
			{
				this.btnInvite.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("dis")) ));
			}
		}
	}
}
