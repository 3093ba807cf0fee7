/*
 * Two language choices for code: C# and VB.NET.
 */
namespace Dorlevel.Customization.Compiler
{
    public enum RSLCodeType { CSharp, VBNet }
}
