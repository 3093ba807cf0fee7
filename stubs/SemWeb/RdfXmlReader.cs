// Stand-in for SemWeb (RDF library, not served by any registry here): only the members this
// project calls. The RDF/XML parsing is handed on to dotNetRdf.Core, which NuGet serves.
extern alias dotnetrdf;
using dotnetrdf::VDS.RDF;
using dotnetrdf::VDS.RDF.Parsing;

namespace SemWeb
{
    public class RdfXmlReader
    {
        private readonly string fFileName;

        public RdfXmlReader(string fileName)
        {
            fFileName = fileName;
        }

        internal void ReadInto(IGraph graph)
        {
            new RdfXmlParser().Load(graph, fFileName);
        }
    }
}
