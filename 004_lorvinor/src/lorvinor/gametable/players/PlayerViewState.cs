/*
 * Defines the nine display states of a player view as a Haxe enum: each static instance carries an
 * index, and getTag maps that index back to its name through __hx_constructs.
 */
using System;

using haxe.lang;
namespace lorvinor.gametable.players
{
	public class PlayerViewState : global::haxe.lang.Enum
	{
		public PlayerViewState(int index) : base(index)
		{
		}
		
		
		public override string getTag()
		{
			// The name is taken from the array by position; e.g. WIN has index 6 and
			// __hx_constructs[6] is WIN. An index outside 0 to 8 throws IndexOutOfRangeException.
			return global::lorvinor.gametable.players.PlayerViewState.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// The order must match the indices given to the instances below; inserting a name without
		/// renumbering would give every later state the wrong tag.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"EMPTY", "JOIN_INVITE", "WAIT", "REGULAR", "FOLD", "SHOWDOWN", "WIN", "WIN_SMALL", "REBUY"};
		
		public static readonly global::lorvinor.gametable.players.PlayerViewState EMPTY = new global::lorvinor.gametable.players.PlayerViewState(0);
		
		public static readonly global::lorvinor.gametable.players.PlayerViewState JOIN_INVITE = new global::lorvinor.gametable.players.PlayerViewState(1);
		
		public static readonly global::lorvinor.gametable.players.PlayerViewState WAIT = new global::lorvinor.gametable.players.PlayerViewState(2);
		
		public static readonly global::lorvinor.gametable.players.PlayerViewState REGULAR = new global::lorvinor.gametable.players.PlayerViewState(3);
		
		public static readonly global::lorvinor.gametable.players.PlayerViewState FOLD = new global::lorvinor.gametable.players.PlayerViewState(4);
		
		public static readonly global::lorvinor.gametable.players.PlayerViewState SHOWDOWN = new global::lorvinor.gametable.players.PlayerViewState(5);
		
		public static readonly global::lorvinor.gametable.players.PlayerViewState WIN = new global::lorvinor.gametable.players.PlayerViewState(6);
		
		public static readonly global::lorvinor.gametable.players.PlayerViewState WIN_SMALL = new global::lorvinor.gametable.players.PlayerViewState(7);
		
		public static readonly global::lorvinor.gametable.players.PlayerViewState REBUY = new global::lorvinor.gametable.players.PlayerViewState(8);
	}
}
