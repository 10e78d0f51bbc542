/*
 * Holds a pair of strings, a name and its value, which are set once in the constructor and exposed
 * as read-only properties.
 */
namespace Weltedex.Utils
{
    public class NameValuePair
    {
        private string _Name;
        private string _Value;

        public NameValuePair(string _name, string _value)
        {
            _Name = _name;
            _Value = _value;
        }

        public string Name { get { return _Name; } }
        public string Value { get { return _Value; } }
    }
}
