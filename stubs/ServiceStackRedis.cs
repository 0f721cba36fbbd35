// Stand-in for the ServiceStack.Redis client (not served): only the members that RedisClass.cs
// calls, each handed on to StackExchange.Redis against a real Redis server. Text is stored as the
// text itself, any other value as JSON. A disposed client connects again on its next command.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using StackExchange.Redis;

namespace ServiceStack.Redis
{
    public class RedisException : Exception
    {
        public RedisException(string message, Exception inner) : base(message, inner) { }
    }

    public class RedisClient : IDisposable
    {
        private readonly string _configuration;
        private ConnectionMultiplexer _connection;

        public RedisClient(string host, int port)
        {
            _configuration = host + ":" + port + ",allowAdmin=true";
        }

        /// <summary>Runs one command, connecting first where no connection is open.</summary>
        internal TResult Run<TResult>(Func<IDatabase, TResult> command)
        {
            try
            {
                if (_connection == null)
                {
                    _connection = ConnectionMultiplexer.Connect(_configuration);
                }
                return command(_connection.GetDatabase());
            }
            catch (StackExchange.Redis.RedisException ex)
            {
                throw new RedisException(ex.Message, ex);
            }
        }

        public RedisTypedClient<T> As<T>()
        {
            return new RedisTypedClient<T>(this);
        }

        public void FlushAll()
        {
            Run(database => database.Execute("FLUSHALL"));
        }

        public void Dispose()
        {
            if (_connection != null)
            {
                _connection.Dispose();
                _connection = null;
            }
        }

        internal static RedisValue Serialize<TValue>(TValue value)
        {
            var text = value as string;
            return text ?? JsonConvert.SerializeObject(value);
        }

        internal static TValue Deserialize<TValue>(RedisValue value)
        {
            if (typeof(TValue) == typeof(string))
            {
                return (TValue)(object)(string)value;
            }
            return JsonConvert.DeserializeObject<TValue>(value);
        }
    }

    public class RedisTypedClient<T>
    {
        private readonly RedisClient _client;

        internal RedisTypedClient(RedisClient client)
        {
            _client = client;
        }

        public RedisLists<T> Lists
        {
            get { return new RedisLists<T>(_client); }
        }

        public List<string> SearchKeys(string pattern)
        {
            var keys = _client.Run(database => (RedisResult[])database.Execute("KEYS", pattern));
            return keys.Select(k => (string)k).ToList();
        }

        public RedisHash<TKey, T> GetHash<TKey>(string hashId)
        {
            // ServiceStack.Redis's GetHash returns a dictionary, bound to the client, that reads
            // and writes the hash. This stub's hash carries only its key, so entries can be
            // written only through SetEntryInHash and never read back.
            return new RedisHash<TKey, T>(hashId);
        }

        public void SetEntryInHash<TKey>(RedisHash<TKey, T> hash, TKey key, T value)
        {
            _client.Run(database => database.HashSet(hash.Id, RedisClient.Serialize(key), RedisClient.Serialize(value)));
        }
    }

    public class RedisLists<T>
    {
        private readonly RedisClient _client;

        internal RedisLists(RedisClient client)
        {
            _client = client;
        }

        public RedisList<T> this[string listId]
        {
            get { return new RedisList<T>(_client, listId); }
        }
    }

    public class RedisHash<TKey, T>
    {
        internal RedisHash(string id)
        {
            Id = id;
        }

        internal string Id { get; private set; }
    }

    /// <summary>A Redis list; every enumeration reads the whole list from the server.</summary>
    public class RedisList<T> : IEnumerable<T>
    {
        private readonly RedisClient _client;
        private readonly string _id;

        internal RedisList(RedisClient client, string id)
        {
            _client = client;
            _id = id;
        }

        public void Add(T item)
        {
            _client.Run(database => database.ListRightPush(_id, RedisClient.Serialize(item)));
        }

        public void RemoveValue(T item)
        {
            _client.Run(database => database.ListRemove(_id, RedisClient.Serialize(item)));
        }

        public void RemoveAll()
        {
            _client.Run(database => database.KeyDelete(_id));
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _client.Run(database => database.ListRange(_id)).Select(RedisClient.Deserialize<T>).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
