using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Collections.Generic;
using Microsoft.CSharp;
using Microsoft.VisualBasic;
using System.Collections.Specialized;
using System.Text;
using System.CodeDom;
using Dorlevel.Core;

namespace Dorlevel.Customization.Compiler
{
	[RCDesc(0, "Script code compiler for RSL")]
	public abstract class RSLCompiler : Dorlevel.NECO.NECORoot
	{
		private string fMonikerName = "";
		private string fNameSpace = "";
		private RSLCodeType fCodeType = RSLCodeType.VBNet;
		private List<String> fReferencedList = new List<string>();
		private List<String> fImportList = new List<string>();
		private Assembly fCompiledAssembly;

		/// <summary>
		/// CompileAssembly checks and stores what this returns, while
		/// CompileAssemblyAndGetCompilerResuls hands it back unchecked.
		/// </summary>
		protected abstract CompilerResults DoCompileAssembly(CodeDomProvider cdp);

		private CodeDomProvider CreateCompilerProvider()
		{
			CodeDomProvider result = null;
			// Only RSLCodeType.CSharp selects the C# provider; every other code type, including
			// the VBNet default, gets the Visual Basic provider.
			switch (this.fCodeType)
			{
				case RSLCodeType.CSharp:
					result = new CSharpCodeProvider();
					break;
				default:
					result = new VBCodeProvider();
					break;
			}
			return result;
		}

		/// <summary>
		/// Warnings alone never raise. If at least one entry is a real error, every message,
		/// warnings included, goes one per line into the raised error; for example, two warnings
		/// and one error give a three-line message.
		/// </summary>
		private void CheckCompileResult(CompilerResults cr)
		{
			bool errorExist = false;
			if (cr.Errors.Count > 0)
			{
				StringBuilder sb = new StringBuilder();
				foreach (CompilerError ce in cr.Errors)
				{
					if (!errorExist)
						errorExist = !ce.IsWarning;
					sb.AppendLine(ce.ErrorText);
				}

				if (errorExist)
					RaiseRSLError(sb.ToString());
			}
		}

		private CompilerResults CompileCode(CodeDomProvider cdp, CompilerParameters cparams, string sourceCode)
		{
			CompilerResults cr = cdp.CompileAssemblyFromSource(cparams, sourceCode);
			CheckCompileResult(cr);
			return cr;
		}

		/// <summary>
		/// Results are checked first; CheckAssembly then raises if no assembly came back.
		/// </summary>
		private void AssignedCompiledAssembly(CompilerResults cr)
		{
			CheckCompileResult(cr);
			fCompiledAssembly = cr.CompiledAssembly;
			CheckAssembly();
		}

		protected void CheckAssembly()
		{
			if (!IsCompiled)
				RaiseRSLError("Compiled assembly not found in RSL engine");
		}

		/// <summary>
		/// Sets up an in-memory library with no debug information; mscorlib, System and the added
		/// references come through the virtual DoAddReferencedAssemblies.
		/// </summary>
		protected CompilerParameters GetCompilerParameters()
		{
			CompilerParameters cparams = new CompilerParameters();
			cparams.CompilerOptions = "/target:library /optimize";
			cparams.GenerateExecutable = false;
			cparams.GenerateInMemory = true;
			cparams.IncludeDebugInformation = false;

			DoAddReferencedAssemblies(cparams.ReferencedAssemblies);

			return cparams;
		}

		protected virtual void DoAddReferencedAssemblies(StringCollection assemblies)
		{
			assemblies.Add("mscorlib.dll");
			assemblies.Add("System.dll");
			foreach (string assemblyName in this.fReferencedList)
			{
				assemblies.Add(assemblyName);
			}
		}

		protected virtual void DoAddImportList()
		{
			this.fImportList.Add("System");
		}

		protected void RaiseRSLError(string err)
		{
			Dorlevel.Core.RCCoreLib.RaiseErr(this, typeof(Dorlevel.Core.RCException<RSLCompiler>), err);
		}

		protected override void DoRCBeforeDispose()
		{
			base.DoRCBeforeDispose();
			Reset();
		}

		protected void Compile(CodeDomProvider cdp, string sourceCode)
		{
			Reset();
			CompilerParameters cparams = GetCompilerParameters();
			AssignedCompiledAssembly(CompileCode(cdp, cparams, sourceCode));
			CheckAssembly();
		}

		protected object CreateInstance(string classFullName)
		{
			return this.CompiledAssembly.CreateInstance(classFullName);
		}

		protected virtual void DoReset()
		{
			this.fCompiledAssembly = null;
			this.fReferencedList.Clear();
		}

		protected CodeCompileUnit CreateCodeCompileUnit()
		{
			CodeCompileUnit result = new CodeCompileUnit();
			foreach (string referenceValue in fReferencedList)
			{
				result.ReferencedAssemblies.Add(referenceValue);
			}

			return result;
		}

		protected CodeNamespace CreateCodeNameSpace(string nameSpace)
		{
			CodeNamespace result = new CodeNamespace(nameSpace);
			foreach (string importValue in fImportList)
			{
				result.Imports.Add(new CodeNamespaceImport(importValue));
			}
			return result;
		}

		protected virtual void DoAfterCompile()
		{
		}

		public Assembly CompiledAssembly
		{
			get { return this.fCompiledAssembly; }
		}

		public bool IsCompiled
		{
			get { return (this.fCompiledAssembly != null); }
		}

		public string NameSpace
		{
			get { return this.fNameSpace; }
		}

		public RSLCompiler(string monikerName, string nameSpace, RSLCodeType codeType)
		{
			this.fMonikerName = monikerName;
			this.fNameSpace = nameSpace;
			this.fCodeType = codeType;
		}

		public void Reset()
		{
			DoReset();
		}

		public void CompileAssembly()
		{
			using (CodeDomProvider cdp = this.CreateCompilerProvider())
			{
				// Imports are added before the hook because CreateCodeNameSpace reads them while
				// the subclass builds its namespace.
				DoAddImportList();
				AssignedCompiledAssembly(DoCompileAssembly(cdp));
				// Runs only after the assembly is stored, so overrides can create instances from
				// it.
				DoAfterCompile();
			}
		}

		/// <summary>
		/// Leaves CompiledAssembly untouched and raises nothing on compile errors; the caller
		/// inspects the returned results.
		/// </summary>
		public CompilerResults CompileAssemblyAndGetCompilerResuls()
		{
			using (CodeDomProvider cdp = this.CreateCompilerProvider())
			{
				DoAddImportList();
				return DoCompileAssembly(cdp);
			}
		}

		public void AddReferenceList(string assemblyName)
		{
			this.fReferencedList.Add(assemblyName);
		}

		public void AddImportList(string importNameSpace)
		{
			this.fImportList.Add(importNameSpace);
		}

		/// <summary>
		/// References the type's assembly by its file path on disk.
		/// </summary>
		public void AddReferenceList(Type referenceType)
		{
			AddReferenceList(referenceType.Assembly.Location);
		}
	}
}
