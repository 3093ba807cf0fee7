// Stand-in for SemWeb (RDF library, not served by any registry here): only the members this
// project calls. The statements are held and parsed by dotNetRdf.Core, which NuGet serves.
extern alias dotnetrdf;
using dotnetrdf::VDS.RDF;

namespace SemWeb
{
    public class MemoryStore
    {
        private readonly Graph fGraph = new Graph();

        /// <summary>
        /// Adds every statement the source reads to this store.
        /// </summary>
        public void Import(RdfXmlReader source)
        {
            source.ReadInto(fGraph);
        }

        /// <summary>
        /// The number of statements the store holds.
        /// </summary>
        public int StatementCount
        {
            get { return fGraph.Triples.Count; }
        }
    }
}
