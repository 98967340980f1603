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
	/// Binding for a separator row in the friends list. It uses the same root id "friendsItem" and
	/// the same string_* event names as FriendsItemRequestingView, so both kinds of row can be
	/// animated with matching calls. The one exception is the empty state.
	/// </summary>
	public class FriendsSeparatorView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		/// <summary>
		/// The body is empty. The root node and content manager go straight to the base class.
		/// </summary>
		public    FriendsSeparatorView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(((global::Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((global::Evtero.Content.IHierarchicContentManager) (contentManager) ))
		{
			unchecked
			{
			}
		}
		
		
		public static    object __meta__;
		static FriendsSeparatorView()
		{
			unchecked
			{
				// The layout path is stored in __meta__ as a one-element array inside nested
				// DynamicObjects. It must match the layout file's name as written.
				object __temp_strings_meta50 = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Ext/Social/friendsSeparator_@.object"})}, new int[]{}, new double[]{});
				global::heat.views.ext.social.FriendsSeparatorView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_strings_meta50}, new int[]{}, new double[]{});
			}
		}
		
		
		public  global::Evtero.Scene.V3.ControlNode friendsItem;
		
		public override void initializeComponents()
		{
			unchecked
			{
				// This is the only bound node, looked up directly from the scene root. The
				// separator has no buttons or text fields bound here.
				global::Evtero.Scene.V3.ControlNode friendsItem = this._sceneObject.FindById<global::Evtero.Scene.V3.ControlNode>("friendsItem");
				// The field is set before base.initializeComponents runs.
				this.friendsItem = friendsItem;
				base.initializeComponents();
			}
		}
		
		
		/// <summary>
		/// These strings match the request row's events and must match the states in this layout's
		/// friendsItem state machine.
		/// </summary>
		public virtual   void friendsItem_StringStatic()
		{
			unchecked
			{
				this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("string_static")) ));
			}
		}
		
		
		public virtual   void friendsItem_StringShow()
		{
			unchecked
			{
				this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("string_show")) ));
			}
		}
		
		
		public virtual   void friendsItem_StringHide()
		{
			unchecked
			{
				this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("string_hide")) ));
			}
		}
		
		
		public virtual   void friendsItem_StringMoveUp()
		{
			unchecked
			{
				this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("string_move_up")) ));
			}
		}
		
		
		public virtual   void friendsItem_StringMoveUpLast()
		{
			unchecked
			{
				this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("string_move_up_last")) ));
			}
		}
		
		
		/// <summary>
		/// Sends "empty_string", whereas the request row sends "string_empty". The method name
		/// follows the event, so code written for one view must call the other view's name for this
		/// state.
		/// </summary>
		public virtual   void friendsItem_EmptyString()
		{
			unchecked
			{
				this.friendsItem.StateMachine.SendEvent(((global::Evtero.Events.Event) (new global::Evtero.Events.ParamEvent<string>("empty_string")) ));
			}
		}
	}
}
