/*
 * Serializes a string to JSON with the default serializer, prints it, then reads it back through
 * both deserialize overloads.
 */
#:project ../src/Serializers.csproj
using AustinHarris.JsonRpc.Serializers;

ISerializer serializer = new DefaultJsonSerializer();
var json = serializer.SerializeObject("hello");
Console.WriteLine(json);
Console.WriteLine(serializer.DeserializeObject<string>(json));
Console.WriteLine(serializer.DeserializeObject(json, typeof(string)));
