/*
 * Compiles named Visual Basic expressions against named objects and evaluates them on demand.
 * Objects and expressions are collected first, and compiling generates one public class with a
 * field per object and a parameterless object-returning method per expression. DoAfterCompile then
 * creates an instance of that class and copies each object's value into the field of the same
 * name, and the indexer calls a method by name on that instance. Adding anything after a
 * successful compile is refused until Reset clears the assembly.
 */
using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Collections;
using Microsoft.CSharp;
using Microsoft.VisualBasic;
using System.CodeDom;
using Dorlevel.Core;
using Dorlevel.NECO;
using System.Text;

namespace Dorlevel.Customization.Compiler
{
	public class VBExpressionCompiler : RSLCompiler
	{
		private Hashtable fObjectList = new Hashtable();
		private Hashtable fObjectTypeList = new Hashtable();

		private Hashtable fExpressions = new Hashtable();
		private object fTestClass;

		const string EXPRESSION_CLASS = "EXPRESSIONTESTCLASS";
		const string EXPRESSION_CLASS_RETVAL = "EXPRESSIONTESTCLASS_RETVAL";

		/// <summary>
		/// Raises when an assembly already exists, since new objects or expressions could not reach
		/// an assembly that is already built.
		/// </summary>
		private void CheckNullAssembly()
		{
			if (IsCompiled)
				RaiseRSLError("Compiled assembly found in RSL engine");
		}

		private static string GetUniqueMoniker()
		{
			return "moniker" + System.Guid.NewGuid().ToString("N");
		}

		/// <summary>
		/// Field names come from the object keys; a key with no matching public field is skipped.
		/// </summary>
		private void PrepareTestClass()
		{

			this.fTestClass = CreateInstance(this.NameSpace + "." + EXPRESSION_CLASS);
			FieldInfo fieldInfo;

			foreach (DictionaryEntry de in fObjectList)
			{
				fieldInfo = fTestClass.GetType().GetField(de.Key.ToString());
				if (RCCoreLib.Assigned(fieldInfo))
					fieldInfo.SetValue(fTestClass, de.Value);
			}
		}

		/// <summary>
		/// Clears objects and their types, but stored expressions are kept.
		/// </summary>
		protected override void DoReset()
		{
			base.DoReset();
			fObjectList.Clear();
			fObjectTypeList.Clear();
		}

		protected override CompilerResults DoCompileAssembly(CodeDomProvider cdp)
		{
			CodeCompileUnit cunit = CreateCodeCompileUnit();
			CodeNamespace cns = CreateCodeNameSpace(this.NameSpace);

			CodeTypeDeclaration ctd = new CodeTypeDeclaration(EXPRESSION_CLASS);
			ctd.IsClass = true;
			ctd.Attributes = MemberAttributes.Public;
			cns.Types.Add(ctd);

			Type valueType;
			foreach (DictionaryEntry de in fObjectList)
			{
				valueType = null;
				// An explicit type from AddObject wins; otherwise the value's runtime type is
				// used, or Object for a null value.
				if (fObjectTypeList[de.Key.ToString()] != null)
					valueType = (Type)(fObjectTypeList[de.Key.ToString()]);

				if (valueType == null)
					valueType = RCCoreLib.Assigned(de.Value) ? de.Value.GetType() : typeof(Object);

				ctd.Members.Add(new CodeMemberField(new CodeTypeReference(valueType), de.Key.ToString())
					{
						Attributes = MemberAttributes.Public
					});
			}

			CodeMemberMethod cmm;
			string expressionStatement;

			foreach (DictionaryEntry de in fExpressions)
			{
				cmm = new CodeMemberMethod()
				{
					Name = de.Key.ToString(),
					Attributes = MemberAttributes.Public,
					ReturnType = new CodeTypeReference(typeof(object)),
				};

				expressionStatement = "";
				// A null expression returns nothing. Text carrying the marker from AddExpression
				// is already a full body with its own return. Anything else gets a return prefix,
				// so "a + b" becomes "return a + b".
				if (RCCoreLib.NotAssigned(de.Value))
					expressionStatement = "return nothing";
				else if (de.Value.ToString().Contains(EXPRESSION_CLASS_RETVAL))
					expressionStatement = de.Value.ToString();
				else
					expressionStatement = "return " + de.Value.ToString();
				cmm.Statements.Add(new CodeSnippetStatement(expressionStatement));
				ctd.Members.Add(cmm);
			}

			cunit.Namespaces.Add(cns);
			{
				CodeGeneratorOptions options = new CodeGeneratorOptions();
				options.BlankLinesBetweenMembers = true;
				options.IndentString = "\t";

				using (System.IO.StringWriter sw = new System.IO.StringWriter())
				{
					try
					{
						cdp.GenerateCodeFromCompileUnit(cunit, sw, options);
						sw.Flush();
					}
					finally
					{
						sw.Close();
					}

					// Compiles from the DOM with the shared parameters, which carry the default
					// and added references.
					return cdp.CompileAssemblyFromDom(GetCompilerParameters(), cunit);
				}
			}
		}

		protected override void DoAfterCompile()
		{
			base.DoAfterCompile();
			PrepareTestClass();
		}

		protected override void DoAddImportList()
		{
			base.DoAddImportList();
			AddImportList("Microsoft.VisualBasic");
		}

		public VBExpressionCompiler(string monikerName)
			: base(monikerName, "NS_" + monikerName, Compiler.RSLCodeType.VBNet)
		{
		}

		public VBExpressionCompiler()
			: base(GetUniqueMoniker(), "NS_" + GetUniqueMoniker(), Compiler.RSLCodeType.VBNet)
		{
		}

		public void AddObject(string name, object value)
		{
			AddObject(name, value, null);
		}

		/// <summary>
		/// Re-adding a name replaces its value; a null valueType leaves any type stored earlier for
		/// that name in place.
		/// </summary>
		public void AddObject(string name, object value, Type valueType)
		{
			CheckNullAssembly();
			if (valueType != null)
				fObjectTypeList[name] = valueType;
			fObjectList[name] = value;
		}

		public void AddExpression(string name, string expression)
		{
			AddExpression(name, expression, "");
		}

		/// <summary>
		/// With a return variable, the expression becomes a statement block followed by a marker
		/// comment line and a return of that variable; for example, the name r appends "return r".
		/// DoCompileAssembly looks for that marker so it does not add a return of its own.
		/// </summary>
		public void AddExpression(string name, string expression, string returnVariableName)
		{
			CheckNullAssembly();
			var sb = new StringBuilder(expression);
			if (returnVariableName.Assigned())
			{
				sb.AppendLine();
				sb.AppendLine("REM RETURN_VALUE_NOTES : " + EXPRESSION_CLASS_RETVAL);
				sb.AppendLine("return " + returnVariableName);
			}
			fExpressions[name] = sb.ToString();
		}

		/// <summary>
		/// Invokes the generated parameterless method of that name on the prepared instance; an
		/// unknown name raises an error.
		/// </summary>
		public object this[string expressionName]
		{
			get
			{
				CheckAssembly();
				MethodInfo methodInfo = this.fTestClass.GetType().GetMethod(expressionName);
				if (RCCoreLib.Assigned(methodInfo))
					return methodInfo.Invoke(this.fTestClass, null);
				RaiseRSLError(String.Format("Invalid expression name ({0})", expressionName));
				return null;
			}
		}
	}
}
