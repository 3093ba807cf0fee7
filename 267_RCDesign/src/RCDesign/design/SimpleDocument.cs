/*
 * Design document with nothing beyond what DesignDocument provides.
 */
using System;


namespace RCDesign.design
{
    [Serializable()]
    public class SimpleDocument: DesignDocument
    {
    }
}
