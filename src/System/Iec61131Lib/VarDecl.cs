using System;
using Eclr;

namespace System.Iec61131Lib
{
    /// <summary>
    /// The declaration section of a variable.
    /// </summary>
    public enum VariableUsage
    {
        INPUT,
        OUTPUT,
        IN_OUT,
        LOCAL
    }

    /// <summary>
    /// Marks a field with the declaration section it belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    [Skip]
    public class VarDecl : Attribute
    {
        private VariableUsage usage;

        public VarDecl(VariableUsage usage)
        {
            this.usage = usage;
        }

        public VariableUsage Usage
        {
            get { return usage; }
        }
    }
}
