/*
 * Opens one Redis connection per instance in the constructor, from the RedisEndPoint and
 * RedisPassword app settings, and lazily wraps it in a cache client with a Newtonsoft serializer.
 * Count asks that client's database for the size of a set, and Dispose frees the client before the
 * connection, so each instance is meant to be created, used and then disposed, for example in a
 * using block.
 */
using Newtonsoft.Json;
using StackExchange.Redis;
using StackExchange.Redis.Extensions.Core;
using StackExchange.Redis.Extensions.Newtonsoft;
using System;
using System.Configuration;

namespace EquationBuilderTest.RedisModel
{
    public class RedisModel : IDisposable
    {
        private StackExchangeRedisCacheClient client = null;
        private NewtonsoftSerializer serializer;
        private ConnectionMultiplexer connection;

        public StackExchangeRedisCacheClient GetInstance()
        {
            try
            {
                if (client == null)
                {
                    client = new StackExchangeRedisCacheClient(connection, serializer);
                }

            }
            catch (Exception)
            {
                throw;
            }
            return client;
        }

        public long Count()
        {
            long count = 0;
            try
            {
                var mainSetName = this.GetType().GetMainSetName();
                var setKeyName = $"{mainSetName}.Ids";
                // The set name is the main set name plus ".Ids"; Redis reports 0 for a key that
                // does not exist, so an empty or never-written set counts as 0.
                count = GetInstance().Database.SetLength(setKeyName);
            }
            catch (Exception) { throw; }
            return count;
        }

        public void Dispose()
        {
            if (client != null)
            {
                client.Dispose();
                client = null;
            }
            connection.Dispose();
        }

        public RedisModel()
        {
            serializer = new NewtonsoftSerializer();
            // With AbortOnConnectFail set, Connect throws when the server cannot be reached
            // instead of returning a multiplexer that keeps retrying; SyncTimeout and
            // ConnectTimeout are in milliseconds.
            var configuration = new ConfigurationOptions
            {
                AbortOnConnectFail = true,
                AllowAdmin = true,
                SyncTimeout = 1000000,
                DefaultDatabase = 0,
            };
            configuration.EndPoints.Add(ConfigurationManager.AppSettings["RedisEndPoint"]);
            configuration.Password = ConfigurationManager.AppSettings["RedisPassword"];
            configuration.ConnectTimeout = 10000;

            connection = ConnectionMultiplexer.Connect(configuration);
        }
    }
}
