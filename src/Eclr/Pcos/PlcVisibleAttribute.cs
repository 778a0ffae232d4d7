/*
 * Attribute for assemblies, types and most kinds of members that carries one visibility flag. The
 * flag is set only through the constructor because its setter is private.
 */
using System;

namespace Eclr.Pcos
{
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public class PlcVisibleAttribute : Attribute
    {
        public PlcVisibleAttribute(bool isVisible)
        {
            IsVisible = isVisible;
        }

        public bool IsVisible { get; private set; }
    }

}
