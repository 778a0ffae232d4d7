/*
 * Assembly attribute, allowed several times per assembly, that holds a data type name and a safety
 * flag; PlcVisible(false) is set on the attribute itself.
 */
using System;

namespace Eclr.Pcos
{
    [PlcVisible(false)]
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ElementaryDataTypeAttribute : Attribute
    {
        public string Name { get; private set; }
        public bool IsSafety { get; private set; }

        /// <summary>
        /// IsSafety keeps its default of false on this path.
        /// </summary>
        public ElementaryDataTypeAttribute(string dataTypeName)
        {
            Name = dataTypeName;
        }

        public ElementaryDataTypeAttribute(string dataTypeName, bool isSafety)
            : this(dataTypeName)
        {
            IsSafety = isSafety;
        }
    }
}
