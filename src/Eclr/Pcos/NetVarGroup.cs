/*
 * Class attribute that keeps a group name privately; nothing in the class exposes it again.
 */
using System;

namespace Eclr.Pcos
{
    [AttributeUsage( AttributeTargets.Class )]
    public class NetVarGroup : Attribute
    {
        private string name;

        public NetVarGroup(string name)
        {
            this.name = name;
        }
    }
}
