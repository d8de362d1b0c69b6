// Stand-in for StackExchange.Redis.Extensions.Newtonsoft (not served by any registry): the serializer
// that the cache client writes values with, handing on to Json.NET.
using Newtonsoft.Json;

namespace StackExchange.Redis.Extensions.Newtonsoft
{
    public class NewtonsoftSerializer
    {
        public string Serialize(object item)
        {
            return JsonConvert.SerializeObject(item);
        }
    }
}
