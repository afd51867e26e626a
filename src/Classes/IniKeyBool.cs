/*
 * Immutable pair of an INI key name and its boolean default, set only by the constructor.
 */
namespace QuaroRo.Classes
{
    public class IniKeyBool
    {
        public IniKeyBool(string key, bool def)
        {
            this.Key = key;
            this.Def = def;
        }
        public string Key { get; private set;  }
        public bool Def { get; private set; }
    }
}
