using System;
using Eclr;

namespace Eclr.Pcos
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class PragmaUsageAttribute : Attribute
    {
        private PragmaTargets validOn;

        public PragmaUsageAttribute(PragmaTargets validOn)
        {
            this.validOn = validOn;
        }

        public PragmaTargets ValidOn
        {
            get { return validOn; }
        }

        /// <summary>
        /// Hidden starts false and, unlike ValidOn, can be changed after construction, such as
        /// through a named argument.
        /// </summary>
        public bool Hidden
        {
            get;
            set;
        }
    }
}
