/*
 * Looks up item, placeable, trigger and creature blueprints through the toolset's global blueprint
 * manager. The tag and name lookups scan every item blueprint and compare the quote-stripped text
 * exactly. The resref lookups pass a resref and scope flags to FindBlueprint and cast the result.
 * No state is shared, so the static methods can be called in any order.
 */
using OEIShared.Utils;
using NWN2Toolset.NWN2.Data.Blueprints;
using NWN2Toolset.NWN2.Data.Templates;

namespace leg_common
{
    ///Finds Blueprints by their Tag, ResRef or Localized Name, also has ResRef lookup via LocName.
    public class BlueprintSearch
    {
        /// <summary>
        /// The comparison is case-sensitive, and the scan returns the first match in the order the
        /// manager lists blueprints, so a later blueprint with the same tag is never found. It
        /// returns null when nothing matches.
        /// </summary>
        public static NWN2ItemBlueprint FindItemBlueprintByTag(string sTag)
        {
            foreach (NWN2ItemBlueprint bp in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Item))
            {
                if (Utility.StripQuotes(bp.Tag.ToString()) == sTag)
                    return bp;
            }
            return null;
        }
        /// <summary>
        /// The three flags are passed straight to FindBlueprint to choose which blueprint
        /// collections it searches, and all of them default to true.
        /// </summary>
        public static NWN2ItemBlueprint FindItemBlueprintByResRef(string sResRef, bool bGlobal = true, bool bModule = true, bool bCamp = true)
        {
            INWN2Blueprint bp = NWN2GlobalBlueprintManager.FindBlueprint(NWN2ObjectType.Item, new OEIResRef(sResRef), bGlobal, bModule, bCamp);
            if (bp != null)
                return (NWN2ItemBlueprint)bp;
            else
                return null;
        }
        /// <summary>
        /// This uses the same pattern as the item lookup, with a cast to the placeable type when a
        /// blueprint is found.
        /// </summary>
        public static NWN2PlaceableBlueprint FindPlaceableBlueprintByResRef(string sResRef, bool bGlobal = true, bool bModule = true, bool bCamp = true)
        {
            INWN2Blueprint bp = NWN2GlobalBlueprintManager.FindBlueprint(NWN2ObjectType.Placeable, new OEIResRef(sResRef), bGlobal, bModule, bCamp);
            if (bp != null)
                return (NWN2PlaceableBlueprint)bp;
            else
                return null;
        }
        public static NWN2TriggerBlueprint FindTriggerBlueprintByResRef(string sResRef, bool bGlobal = true, bool bModule = true, bool bCamp = true)
        {
            INWN2Blueprint bp = NWN2GlobalBlueprintManager.FindBlueprint(NWN2ObjectType.Trigger, new OEIResRef(sResRef), bGlobal, bModule, bCamp);
            if (bp != null)
                return (NWN2TriggerBlueprint)bp;
            else
                return null;
        }
        public static NWN2CreatureBlueprint FindCreatureBlueprintByResRef(string sResRef, bool bGlobal = true, bool bModule = true, bool bCamp = true)
        {
            INWN2Blueprint bp = NWN2GlobalBlueprintManager.FindBlueprint(NWN2ObjectType.Creature, new OEIResRef(sResRef), bGlobal, bModule, bCamp);
            if (bp != null)
                return (NWN2CreatureBlueprint)bp;
            else
                return null;
        }
        /// <summary>
        /// On no match this returns an empty string instead of null, unlike the other lookups, so
        /// callers must test for an empty result.
        /// </summary>
        public static string FindItemResRefByName(string sName)
        {
            foreach (NWN2ItemBlueprint bp in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Item))
            {
                if (Utility.StripQuotes(bp.LocalizedName.ToString()) == sName)
                    return bp.ResourceName.ToString();
            }
            return "";
        }
        /// <summary>
        /// This matches names the same way as FindItemResRefByName but returns the whole blueprint,
        /// or null when nothing matches.
        /// </summary>
        public static NWN2ItemBlueprint FindItemBlueprintByName(string sName)
        {
            foreach (NWN2ItemBlueprint bp in NWN2GlobalBlueprintManager.GetBlueprintsOfType(NWN2ObjectType.Item))
            {
                if (Utility.StripQuotes(bp.LocalizedName.ToString()) == sName)
                    return bp;
            }
            return null;
        }
    }
}
