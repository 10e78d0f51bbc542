/*
 * Holds one immutable pairing of a display string and a value string; both are set once in the
 * constructor and exposed read-only.
 */
namespace Weltedex.CRS_NET
{
    public class AddValue
    {
        private string m_Display;
        private string m_Value;


        public AddValue(string Display, string Value)
        {
            m_Display = Display;
            m_Value = Value;
        }

        public string Display
        {
            get
            {
                return this.m_Display;
            }
        }

        public string Value
        {
            get
            {
                return this.m_Value;
            }
        }
    }
}
