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
	/// Binds the live-friend panel layout. initializeComponents finds its nodes, and each remaining
	/// method sends one named event to a node's state machine. The node fields are assigned only in
	/// initializeComponents, so calling an event method before it runs dereferences an unset field.
	/// </summary>
	public class SceneFriendLiveView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		/// <summary>
		/// The body is empty. The root node and content manager go straight to the base class
		/// unchanged.
		/// </summary>
		public    SceneFriendLiveView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) ))
		{
			unchecked
			{
			}
		}
		
		
		public static    object __meta__;
		/// <summary>
		/// Stores the layout file path in __meta__, inside two nested DynamicObjects keyed by
		/// integer field hashes. Renaming the layout file means changing the path string here to
		/// match.
		/// </summary>
		static SceneFriendLiveView()
		{
			unchecked
			{
				// The inner object holds a one-element array containing the path. The outer object
				// wraps that inner object under its own key.
				object __temp_strings_meta20 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Social/sceneFriendLive.object"})}, new int[]{}, new double[]{});
				global::heat.views.ext.social.SceneFriendLiveView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_strings_meta20}, new int[]{}, new double[]{});
			}
		}
		
		
		public  global::Evtero.Scene.V3.ControlNode friendLive;
		
		public  global::Evtero.Scene.V3.BitmapTextNode txtStakes;
		
		public  global::Evtero.Scene.V3.TtfTextNode txtName;
		
		public  global::Evtero.Scene.V3.ContainerNode userImage;
		
		public  global::Evtero.Scene.V3.Widgets.ButtonNode btnJoin;
		
		public  global::Evtero.Scene.V3.ControlNode glow;
		
		public override void initializeComponents()
		{
			unchecked
			{
				// Only friendLive is looked up from the scene root. Every other node is searched
				// inside friendLive, so each must be its descendant in the layout.
				global::Evtero.Scene.V3.ControlNode friendLive = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("friendLive");
				global::Evtero.Scene.V3.BitmapTextNode txtStakes = friendLive.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtStakes");
				global::Evtero.Scene.V3.TtfTextNode txtName = friendLive.FindById<global::Evtero.Scene.V3.TtfTextNode>("txtName");
				global::Evtero.Scene.V3.ContainerNode userImage = friendLive.FindById<global::Evtero.Scene.V3.ContainerNode>("userImage");
				global::Evtero.Scene.V3.Widgets.ButtonNode btnJoin = friendLive.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnJoin");
				// glow is searched inside btnJoin, not friendLive. Moving glow out of the button
				// in the layout breaks this lookup.
				global::Evtero.Scene.V3.ControlNode glow = btnJoin.FindById<global::Evtero.Scene.V3.ControlNode>("glow");
				// Fields are assigned only after every lookup has finished, and
				// base.initializeComponents runs last, so the base class sees all fields already
				// set.
				this.friendLive = friendLive;
				this.txtStakes = txtStakes;
				this.txtName = txtName;
				this.userImage = userImage;
				this.btnJoin = btnJoin;
				this.glow = glow;
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// These event names are plain strings matched against the friendLive state machine in the
		/// layout. Renaming a state there needs the same change here.
		/// </summary>
		public virtual   void friendLive_Empty()
		{
			unchecked
			{
				this.friendLive.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("empty")) ));
			}
		}
		
		
		public virtual   void friendLive_ShowPanel()
		{
			unchecked
			{
				this.friendLive.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("show_panel")) ));
			}
		}
		
		
		public virtual   void friendLive_HidePanel()
		{
			unchecked
			{
				this.friendLive.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("hide_panel")) ));
			}
		}
		
		
		/// <summary>
		/// Sends "up" to the join button's own state machine, which is separate from the panel's.
		/// </summary>
		public virtual   void btnJoin_Up()
		{
			unchecked
			{
				this.btnJoin.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("up")) ));
			}
		}
	}
}
