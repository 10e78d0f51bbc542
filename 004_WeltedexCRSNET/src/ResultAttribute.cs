/*
 * Holds a numeric id, a string value and an application property name. All three are set once in
 * the constructor and are read-only outside the class.
 */
using System;

namespace Weltedex.CRS_NET
{

    public class ResultAttribute
    {
        public int Id { get; private set; }
        public String Value { get; private set; }
        public String ApplicationProperty { get; private set; }

        public ResultAttribute(int id, string value, string applicationProperty)
        {
            Id = id;
            Value = value;
            ApplicationProperty = applicationProperty;
        }
    }
}
