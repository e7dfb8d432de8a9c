/*
 * Contract for converting objects to text and back, with the target type given generically or as a
 * runtime Type.
 */
namespace AustinHarris.JsonRpc.Serializers
{
    public interface ISerializer
    {
        string SerializeObject(object value);
        T DeserializeObject<T>(string value);
        object DeserializeObject(string value, System.Type type);
    }
}
