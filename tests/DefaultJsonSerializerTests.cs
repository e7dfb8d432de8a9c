/*
 * Checks that the default serializer writes and reads a record's members, and that settings passed
 * to its constructor govern serializing and both deserialize overloads. Each test compares against
 * fixed JSON text, so member order and spacing must match exactly.
 */
using System;
using Newtonsoft.Json;
using Xunit;

namespace AustinHarris.JsonRpc.Serializers
{
    public class DefaultJsonSerializerTests
    {
        /// <summary>
        /// Records compare by value, so the equality assertions below pass for any instance with
        /// the same name and count.
        /// </summary>
        public record Item(string Name, int Count);

        private const string Json = "{\"Name\":\"a\",\"Count\":2}";
        private readonly ISerializer serializer = new DefaultJsonSerializer();

        [Fact]
        public void SerializeWritesEveryMember()
        {
            Assert.Equal(Json, serializer.SerializeObject(new Item("a", 2)));
        }

        [Fact]
        public void DeserializeReadsMembersByGenericAndRuntimeType()
        {
            Assert.Equal(new Item("a", 2), serializer.DeserializeObject<Item>(Json));
            Assert.Equal(new Item("a", 2), serializer.DeserializeObject(Json, typeof(Item)));
        }

        [Fact]
        public void SettingsApplyToAllThreeCalls()
        {
            ISerializer custom = new DefaultJsonSerializer(new JsonSerializerSettings { DateFormatString = "dd/MM/yyyy" });
            var date = new DateTime(2026, 12, 13);
            Assert.Equal("\"13/12/2026\"", custom.SerializeObject(date));
            Assert.Equal(date, custom.DeserializeObject<DateTime>("\"13/12/2026\""));
            Assert.Equal(date, custom.DeserializeObject("\"13/12/2026\"", typeof(DateTime)));
        }
    }
}
