/*
 * Design document with only the body part; head and footer stay null.
 */
using System;

namespace RCDesign.design
{
    [Serializable]
    public class SimpleDocument:DesignDocument
    {
      
    }
}
