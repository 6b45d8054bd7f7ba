/*
 * Pairs a string key with an integer value.
 */
namespace CALNEMEX.Model
{
    public class KeyValuePairs
    {
        public string Key { get; set; }

        public int Value { get; set; }

    }
}
