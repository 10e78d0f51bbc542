/*
 * Read-only record pairing an id and a value with an application property name; all three are
 * fixed by the constructor.
 */
namespace Weltedex.CRS_NET
{
    public class ResultAttribute
    {
        public int Id { get; private set; }

        public string Value { get; private set; }

        public string ApplicationProperty { get; private set; }

        public ResultAttribute(int id, string value, string applicationProperty)
        {
            this.Id = id;
            this.Value = value;
            this.ApplicationProperty = applicationProperty;
        }
    }
}
