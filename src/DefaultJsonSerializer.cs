/*
 * Implements ISerializer with Newtonsoft.Json's JsonConvert, passing the settings fixed at
 * construction to every serialize and deserialize call.
 */
using Newtonsoft.Json;
using System;

namespace AustinHarris.JsonRpc.Serializers
{
    public class DefaultJsonSerializer : ISerializer
    {
        private readonly JsonSerializerSettings settings;

        /// <summary>
        /// A null settings argument is stored as is, so JsonConvert falls back to its default
        /// settings.
        /// </summary>
        public DefaultJsonSerializer(JsonSerializerSettings settings = null)
        {
            this.settings = settings;
        }

        public string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value, settings);
        }

        public T DeserializeObject<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value, settings);
        }

        public object DeserializeObject(string value, Type type)
        {
            return JsonConvert.DeserializeObject(value, type, settings);
        }
    }
}
