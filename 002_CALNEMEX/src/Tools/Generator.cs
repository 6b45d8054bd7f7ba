/*
 * Turns a key-to-value dictionary into C# source for an enum and compiles it in memory with
 * Roslyn. It then loads the resulting assembly and returns the enum's Type. BuildEnumCode produces
 * the text, and CompileAndLoadType passes it through CompileEnumCode and then GetGeneratedType.
 * The namespace and name given to CompileAndLoadType must match those the source declares, or the
 * lookup returns null.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using System.Reflection;
using System;
using System.IO;
namespace CALNEMEX.Tools
{
    /// <summary>
    /// 根据字典动态地生成枚举类型
    /// </summary>
    public static class Generator
    {
        /// <summary>
        /// 初始化加载
        /// </summary>
     
        public static void Init()
        {
        }

        /// <summary>
        /// 将一段代码生成dll，加载并返回Type类型
        /// </summary>
        public static Type CompileAndLoadType(string namespaceName, string name, string code)
        {
            // Every call compiles and loads a new assembly, even when the code is identical to an
            // earlier call.
            var generatedAssembly = CompileEnumCode(code);
            return GetGeneratedType(generatedAssembly, namespaceName, name);
        }

        /// <summary>
        /// 构建生成的枚举代码
        /// </summary>
        public static string BuildEnumCode(Dictionary<string, string> enumValuesAndDescriptions, string namespaceName, string enumName)
        {
            // Each entry becomes one member whose numeric value and Description text are both the
            // dictionary value. Values must therefore be integer literals, and keys valid
            // identifiers. For example, key B9600 with value 9600 yields [Description("9600")]
            // B9600 = 9600. An empty dictionary yields an enum with no members.
            var enumValues = string.Join(",\n", enumValuesAndDescriptions
                .Select(kv => "[Description(\"" + kv.Value + "\")]\n " + kv.Key + " = " + kv.Value));

            var code = @"
namespace " + namespaceName + @"
{
    using System.ComponentModel;

    public enum " + enumName + @"
    {
        " + enumValues + @"
    }
}
";
            return code;
        }


        /// <summary>
        /// 编译从字符串中提取出来的代码
        /// </summary>
        private static Assembly CompileEnumCode(string code)
        {
            var syntaxTree = CSharpSyntaxTree.ParseText(code);
            // A random name gives each emitted assembly a distinct identity across calls.
            var assemblyName = Path.GetRandomFileName();
            // Only the core library and the assembly that defines DescriptionAttribute are
            // referenced, which covers everything the generated enum uses.
            var references = new MetadataReference[]
            {
                MetadataReference.CreateFromFile(typeof (object).Assembly.Location),
                MetadataReference.CreateFromFile(typeof (DescriptionAttribute).Assembly.Location)
            };
            CSharpCompilationOptions options = new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary);
            var compilation = CSharpCompilation.Create(
                assemblyName,
                syntaxTrees: new[] { syntaxTree },
                references: references,
                options: options);

            using (var ms = new MemoryStream())
            {
                var result = compilation.Emit(ms);
                if (!result.Success)
                {
                    // Only errors, and warnings promoted to errors, go into the exception message.
                    var failures = result.Diagnostics.Where(diagnostic =>
                        diagnostic.IsWarningAsError ||
                        diagnostic.Severity == DiagnosticSeverity.Error);

                    throw new Exception("Failed to compile:\n" + string.Join("\n", failures));
                }
                else
                {
                    ms.Seek(0, SeekOrigin.Begin);
                    return Assembly.Load(ms.ToArray());
                }
            }
        }
        /// <summary>
        /// 获取生成的类型
        /// </summary>
        private static Type GetGeneratedType(Assembly generatedAssembly, string namespaceName, string name)
        {
            // Returns null when either name is empty. Assembly.GetType also returns null when no
            // type has that full name.
            if (string.IsNullOrEmpty(namespaceName)||string.IsNullOrEmpty(name))
            {
                return null;
            }
            var typeName = namespaceName + "." + name;
            return generatedAssembly.GetType(typeName);
        }
    }


}
