// Stand-in for StackExchange.Redis.Extensions.Core (not served by any registry): the cache client
// members that RedisModel and DataBulkInsertService call, handing on to StackExchange.Redis.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using StackExchange.Redis.Extensions.Newtonsoft;

namespace StackExchange.Redis.Extensions.Core
{
    public class StackExchangeRedisCacheClient : IDisposable
    {
        private readonly ConnectionMultiplexer connection;
        private readonly NewtonsoftSerializer serializer;

        public StackExchangeRedisCacheClient(ConnectionMultiplexer connection, NewtonsoftSerializer serializer)
        {
            this.connection = connection;
            this.serializer = serializer;
        }

        public IDatabase Database
        {
            get { return connection.GetDatabase(); }
        }

        // Stores each item, serialized, under its key (one MSET).
        public Task<bool> AddAllAsync<T>(IList<Tuple<string, T>> items)
        {
            return Database.StringSetAsync(items.Select(item => new KeyValuePair<RedisKey, RedisValue>(item.Item1, serializer.Serialize(item.Item2))).ToArray());
        }

        // Adds the items, as they are, to the set.
        public Task<long> SetAddAllAsync<T>(string key, params T[] items)
        {
            // Here items are stored unserialized, whereas the library serializes each item first.
            return Database.SetAddAsync(key, items.Select(item => RedisValue.Unbox(item)).ToArray());
        }

        // Closes the connection once the commands already sent have completed.
        public void Dispose()
        {
            connection.Close(true);
        }
    }
}
