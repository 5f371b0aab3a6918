/*
 * A string key/value setting whose ToString returns only the key and never the value.
 */
namespace Atrium.Modules.ClientState
{
    public sealed class UserStateSetting
    {
        public string Key { get; set; }

        public string Value { get; set; }

        public UserStateSetting()
        {
        }

        public UserStateSetting(string key, string value)
        {
            Key = key;
            Value = value;
        }


        public override string ToString()
        {
            return Key;
        }
    }
}
