/*
 * Class attribute that carries an extensibility flag. The flag is true for the parameterless
 * constructor and otherwise takes the given value, and it cannot change afterwards.
 */
using System;
using Eclr;

namespace System.Iec61131Lib
{
    [Skip]
    [AttributeUsage(AttributeTargets.Class)]
    public class ExtensibleAttribute : Attribute
    {
        private bool isExtensible = true;

        public ExtensibleAttribute()
        {
            isExtensible = true;
        }

        public ExtensibleAttribute(bool isExtensible)
        {
            this.isExtensible = isExtensible;
        }

        public bool IsExtensible
        {
            get { return isExtensible; }
        }
    }

}
