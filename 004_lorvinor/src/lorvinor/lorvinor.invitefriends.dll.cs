/*
 * Defines the invite channel enumeration and an Autofac module that registers the invite-friends
 * presenter, service communicator, request factory and controller. When the container is built,
 * Load first calls mapPresenters for the three non-controller registrations and then registers the
 * controller. Each registration is marked externally owned, so the container does not dispose the
 * instances it creates.
 */
using System;
using Autofac.Builder;
using Autofac;
using haxe.lang;
using lorvinor.invitefriends;
using lorvinor.invitefriends.presenters;
using lorvinor.invitefriends.communication;
using lorvinor.invitefriends.controllers;
using hxautofac;

namespace lorvinor {
	namespace invitefriends {
		/// <summary>
		/// Haxe-runtime enum: each value is an instance holding an index, and getTag looks its name
		/// up in __hx_constructs. The array order must therefore match the indices below, Facebook
		/// 0 through Other 4.
		/// </summary>
		public class InviteMethod : global::haxe.lang.Enum {
			public InviteMethod(int index) : base(index) {
			}
			
			
			public override string getTag() {
				return __hx_constructs[index];
			}
			
			
			public static readonly string[] __hx_constructs = new string[]{"Facebook", "SMS", "Email", "Whatsapp", "Other"};
			
			public static readonly lorvinor.invitefriends.InviteMethod Facebook = new lorvinor.invitefriends.InviteMethod(0);
			
			public static readonly lorvinor.invitefriends.InviteMethod SMS = new lorvinor.invitefriends.InviteMethod(1);
			
			public static readonly lorvinor.invitefriends.InviteMethod Email = new lorvinor.invitefriends.InviteMethod(2);
			
			public static readonly lorvinor.invitefriends.InviteMethod Whatsapp = new lorvinor.invitefriends.InviteMethod(3);
			
			public static readonly lorvinor.invitefriends.InviteMethod Other = new lorvinor.invitefriends.InviteMethod(4);
			
		}
		
	}
	
}


namespace lorvinor {
	namespace invitefriends {
		public class InviteFriendsFunctionalityTypesModule : global::Autofac.Module, global::hxautofac.IInjectable {
			public InviteFriendsFunctionalityTypesModule() {
			}
			
			
			/// <summary>
			/// Registers through the overridable mapPresenters first, then the controller. No
			/// lifetime scope is set, so Autofac's default creates a new instance on each resolve.
			/// </summary>
			protected override void Load(global::Autofac.ContainerBuilder builder) {
				this.mapPresenters(builder);
				global::Autofac.Builder.IRegistrationBuilder<object, global::Autofac.Builder.ConcreteReflectionActivatorData, global::Autofac.Builder.SingleRegistrationStyle> controllerRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, ((global::System.Type) (typeof(lorvinor.invitefriends.controllers.InviteFriendsController)) ));
				
				controllerRegistration.ExternallyOwned();
			}
			
			
			/// <summary>
			/// Being virtual, a derived module can replace these three registrations while Load
			/// still registers the controller.
			/// </summary>
			public virtual void mapPresenters(global::Autofac.ContainerBuilder builder) {
				global::Autofac.Builder.IRegistrationBuilder<object, global::Autofac.Builder.ConcreteReflectionActivatorData, global::Autofac.Builder.SingleRegistrationStyle> presenterRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, ((global::System.Type) (typeof(lorvinor.invitefriends.presenters.InviteFriendsPopupPresenter)) ));
				
				presenterRegistration.ExternallyOwned();
				global::Autofac.Builder.IRegistrationBuilder<object, global::Autofac.Builder.ConcreteReflectionActivatorData, global::Autofac.Builder.SingleRegistrationStyle> communicatorRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, ((global::System.Type) (typeof(lorvinor.invitefriends.communication.InviteFriendsServiceCommunicator)) ));
				
				communicatorRegistration.ExternallyOwned();
				global::Autofac.Builder.IRegistrationBuilder<object, global::Autofac.Builder.ConcreteReflectionActivatorData, global::Autofac.Builder.SingleRegistrationStyle> requestFactoryRegistration = global::Autofac.RegistrationExtensions.RegisterType(builder, ((global::System.Type) (typeof(lorvinor.invitefriends.communication.InviteFriendsServiceRequestFactory)) ));
				
				requestFactoryRegistration.ExternallyOwned();
			}
			
			
		}
		
		
	}
	
}
