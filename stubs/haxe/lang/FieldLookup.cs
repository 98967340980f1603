// Stand-in for Haxe's C# runtime (haxe.lang): the field-name hash that generated code passes with every
// dynamic field access, and a table that gives the names back for hashes it has seen.
using System.Collections.Concurrent;

namespace haxe.lang
{
	public static class FieldLookup
	{
		static readonly ConcurrentDictionary<int, string> names = new ConcurrentDictionary<int, string>();

		static int scanned;

		/// <summary>
		/// Names that reach the code only as hashes inside DynamicObject literals.
		/// </summary>
		static readonly string[] seeds = new string[]
		{
			"methodName", "className", "fileName", "lineNumber", "customParams", "SceneResourceAttribute", "obj",
			"addOnce", "field", "fields", "userId", "pokerGameId", "apiVersion", "version", "data", "buyIn",
			"pokerRoundId", "playerId", "screen", "platform", "hasNext", "next", "timer", "queryData", "bodyData",
			"ShowNotNow", "mver", "isNewTable", "networkDelay", "roundId", "chatTextId", "gameId", "rewardId",
			"notificationSetting", "_", "signature", "restore", "facebookToken", "result", "apiKey", "targetUserId",
			"pos", "len",
		};

		static FieldLookup()
		{
			foreach (string s in seeds)
			{
				hash(s);
			}
		}

		/// <summary>
		/// h = h * 223 + c over the UTF-16 units, kept to 31 bits; the name is remembered for the hash.
		/// </summary>
		public static int hash(string s)
		{
			int h = 0;
			foreach (char c in s)
			{
				h = unchecked(h * 223 + c);
			}
			h &= 0x7FFFFFFF;
			names.TryAdd(h, s);
			return h;
		}

		public static void remember(int hash, string name)
		{
			if (name != null)
			{
				names.TryAdd(hash, name);
			}
		}

		/// <summary>
		/// The name for a hash: from the names seen so far, else from the member names of the loaded
		/// assemblies (scanned once); null when neither knows it.
		/// </summary>
		public static string nameOf(int hash)
		{
			if (names.TryGetValue(hash, out string name))
			{
				return name;
			}
			if (System.Threading.Interlocked.Exchange(ref scanned, 1) == 0)
			{
				foreach (System.Reflection.Assembly asm in System.AppDomain.CurrentDomain.GetAssemblies())
				{
					System.Type[] types;
					try { types = asm.GetTypes(); }
					catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types; }
					foreach (System.Type t in types)
					{
						if (t == null || t.Namespace == null || t.Namespace.StartsWith("System") || t.Namespace.StartsWith("Microsoft"))
						{
							continue;
						}
						foreach (System.Reflection.MemberInfo m in t.GetMembers(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly))
						{
							FieldLookup.hash(m.Name);
						}
					}
				}
				if (names.TryGetValue(hash, out name))
				{
					return name;
				}
			}
			return null;
		}
	}
}
