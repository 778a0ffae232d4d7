/*
 * Field or parameter attribute with a name-visibility flag. The flag is true by default and for
 * the empty constructor, otherwise it takes the supplied value, and there is no setter.
 */
using System;
using Eclr;

namespace System.Iec61131Lib
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter)]
    [Skip]
    public class NameVisibleAttribute : Attribute
    {
        private bool isVisible=true;

        public NameVisibleAttribute()
        {
            isVisible = true;
        }

        public NameVisibleAttribute(bool isVisible)
        {
            this.isVisible = isVisible;
        }

        public bool IsVisible
        {
            get { return isVisible; }
        }
    }  //end class NameVisibleAttribute
}
