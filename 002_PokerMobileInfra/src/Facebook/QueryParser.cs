/*
 * Parses a query string such as a=1&b=2 into percent-decoded key/value pairs; null or empty input
 * gives an empty map.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Poker.Mobile.Infra.Facebook
{
    public class QueryParser
    {
        private readonly string _query;
        private readonly Dictionary<string, string> _map;

        public QueryParser(string query)
        {
            _query = query ?? string.Empty;
            // Each pair is split on '='. A pair without '=' throws, a repeated key throws from
            // ToDictionary, and any text after a second '=' is dropped.
            _map = _query != string.Empty
                ? _query.Split('&')
                    .ToDictionary(
                        s => Uri.UnescapeDataString(s.Split('=')[0]),
                        s => Uri.UnescapeDataString(s.Split('=')[1]))
                : new Dictionary<string, string>();
        }

        public Dictionary<string, string> Pairs => _map;

        /// <summary>
        /// Returns the values of every key that starts with the given text, compared ordinally; for
        /// example, "ids" matches ids[0] and ids[1].
        /// </summary>
        public string[] GetArray(string key) => Pairs.Where(kvp => kvp.Key.StartsWith(key, StringComparison.Ordinal))
            .Select(kvp => kvp.Value).ToArray();
    }
}
