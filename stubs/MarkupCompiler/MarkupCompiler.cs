// Stand-in for the markup step of the Windows Phone SDK's build: for each .xaml of the app, the partial class
// of its x:Class with a field for each x:Name and InitializeComponent(), which loads the XAML and fills the fields.
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;

namespace MarkupCompiler
{
    [Generator]
    public class MarkupCompiler : IIncrementalGenerator
    {
        private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        public void Initialize(IncrementalGeneratorInitializationContext context)
        {
            var pages = context.AdditionalTextsProvider
                .Where(file => file.Path.EndsWith(".xaml"))
                .Combine(context.AnalyzerConfigOptionsProvider)
                .Combine(context.CompilationProvider);
            context.RegisterSourceOutput(pages, (output, page) =>
            {
                string projectDir;
                page.Left.Right.GlobalOptions.TryGetValue("build_property.projectdir", out projectDir);
                string path = page.Left.Left.Path.Substring(projectDir.Length).Replace('\\', '/');
                XElement root = XDocument.Parse(page.Left.Left.GetText().ToString()).Root;
                string xClass = (string)root.Attribute(X + "Class");
                int dot = xClass.LastIndexOf('.');
                // In this stub, each x:Name element is typed as System.Windows.Controls plus its
                // element name, whatever XML namespace it is in, while the SDK's markup step
                // resolves the type through the element's xmlns mapping.
                var named = root.Descendants().Where(e => e.Attribute(X + "Name") != null)
                    .Select(e => new { Name = (string)e.Attribute(X + "Name"), Type = "global::System.Windows.Controls." + e.Name.LocalName })
                    .ToList();

                var code = new StringBuilder();
                code.AppendLine("namespace " + xClass.Substring(0, dot));
                code.AppendLine("{");
                code.AppendLine("    public partial class " + xClass.Substring(dot + 1));
                code.AppendLine("    {");
                foreach (var element in named)
                {
                    code.AppendLine("        internal " + element.Type + " " + element.Name + ";");
                }
                code.AppendLine("        private bool _contentLoaded;");
                code.AppendLine("        public void InitializeComponent()");
                code.AppendLine("        {");
                code.AppendLine("            if (_contentLoaded) return;");
                code.AppendLine("            _contentLoaded = true;");
                code.AppendLine("            global::System.Windows.Application.LoadComponent(this, new global::System.Uri(\"/" + page.Right.AssemblyName + ";component/" + path + "\", global::System.UriKind.Relative));");
                foreach (var element in named)
                {
                    code.AppendLine("            this." + element.Name + " = (" + element.Type + ")this.FindName(\"" + element.Name + "\");");
                }
                code.AppendLine("        }");
                code.AppendLine("    }");
                code.AppendLine("}");
                output.AddSource(Path.GetFileName(path) + ".g.cs", code.ToString());
            });
        }
    }
}
