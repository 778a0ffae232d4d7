/*
 * Class attribute that stores a name in a private field and offers no accessor to read it.
 */
using System;

namespace Eclr.Pcos
{
    [AttributeUsage(AttributeTargets.Class)]
    public class NetVarDriver : Attribute
    {
        private string name;

        public NetVarDriver(string name)
        {
            this.name = name;
        }
    } 
}
