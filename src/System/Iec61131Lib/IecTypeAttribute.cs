/*
 * Field or parameter attribute that holds an optional IEC type name. The parameterless constructor
 * leaves IecType null, and the readonly field stays fixed after construction.
 */
using System;
using Eclr;

namespace System.Iec61131Lib
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter)]
    [Skip]
    public class IecTypeAttribute : Attribute
    {
          private readonly String iecType;

          public IecTypeAttribute() 
          { 
          }
          public IecTypeAttribute(String iecType)
          {
                this.iecType = iecType;
          }

          public String IecType
          {
                get { return this.iecType; }
          }
    }
}
