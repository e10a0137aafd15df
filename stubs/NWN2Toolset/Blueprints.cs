// A stand-in for the toolset's blueprints: the module collection is read from the open module folder,
// the campaign and global ones are filled by whoever needs them.
using System.Collections.Generic;
using System.Linq;
using OEIShared.Utils;

namespace NWN2Toolset.NWN2.Data.Templates
{
    public enum NWN2ObjectType { Item, Placeable, Trigger, Creature }
}

namespace NWN2Toolset.NWN2.Data.Blueprints
{
    using NWN2Toolset.NWN2.Data.Templates;

    public interface INWN2Blueprint { }

    public abstract class NWN2Blueprint : INWN2Blueprint
    {
        public string Tag = "";
        public string LocalizedName = "";
        public OEIResRef ResourceName = new OEIResRef();
        public abstract NWN2ObjectType ObjectType { get; }
    }

    public class NWN2ItemBlueprint : NWN2Blueprint { public override NWN2ObjectType ObjectType { get { return NWN2ObjectType.Item; } } }
    public class NWN2PlaceableBlueprint : NWN2Blueprint { public override NWN2ObjectType ObjectType { get { return NWN2ObjectType.Placeable; } } }
    public class NWN2TriggerBlueprint : NWN2Blueprint { public override NWN2ObjectType ObjectType { get { return NWN2ObjectType.Trigger; } } }
    public class NWN2CreatureBlueprint : NWN2Blueprint { public override NWN2ObjectType ObjectType { get { return NWN2ObjectType.Creature; } } }

    public static class NWN2GlobalBlueprintManager
    {
        public static readonly List<NWN2Blueprint> Module = new List<NWN2Blueprint>();
        public static readonly List<NWN2Blueprint> Campaign = new List<NWN2Blueprint>();
        public static readonly List<NWN2Blueprint> Global = new List<NWN2Blueprint>();

        /// That type's blueprints of the module, then the campaign, then the global collection.
        public static List<INWN2Blueprint> GetBlueprintsOfType(NWN2ObjectType type)
        {
            return Module.Concat(Campaign).Concat(Global).Where(bp => bp.ObjectType == type).Cast<INWN2Blueprint>().ToList();
        }

        /// The first blueprint of that type and resref in the collections whose flag is set, or null.
        public static INWN2Blueprint FindBlueprint(NWN2ObjectType type, OEIResRef resref, bool bGlobal, bool bModule, bool bCamp)
        {
            var none = new List<NWN2Blueprint>();
            return (bModule ? Module : none).Concat(bCamp ? Campaign : none).Concat(bGlobal ? Global : none)
                .FirstOrDefault(bp => bp.ObjectType == type && bp.ResourceName.ToString() == resref.ToString());
        }
    }
}
