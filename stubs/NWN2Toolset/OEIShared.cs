// A stand-in for the toolset's OEIShared library: only the types and members that the plug-ins call.
namespace OEIShared.Utils
{
    public class OEIResRef
    {
        private readonly string name;
        public OEIResRef() : this("") { }
        public OEIResRef(string name) { this.name = name; }
        public override string ToString() { return name; }
    }
}

namespace OEIShared.IO
{
    /// A resource of the module; ToString() gives its name.
    public interface IResourceEntry { }

    public class ResourceEntry : IResourceEntry
    {
        private readonly string name;
        public ResourceEntry(string name) { this.name = name; }
        public override string ToString() { return name; }
    }
}
