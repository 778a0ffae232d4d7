/*
 * Class attribute that can name a replacement. The parameterless form stores String.Empty, and the
 * other stores its argument unchanged, including null.
 */
using System;
using Eclr;

namespace System.Iec61131Lib
{
    [Skip]
    [AttributeUsage(AttributeTargets.Class)]
    public class NotSupported : Attribute
    {
        private String replacementName;

        public NotSupported()
        {
            this.replacementName = String.Empty;
        }

        public NotSupported(String replacementName)
        {
          this.replacementName  =  replacementName;
        }

        public String ReplacementName
        {
          get { return replacementName; }
        }
    }

}
