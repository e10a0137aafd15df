/*
 * Checks the blueprint lookups against the sample module plus one ring item, with one sword in the
 * campaign collection and one axe in the global one: tag matching is case-sensitive, the global
 * collection can be left out, and a failed name search gives "" or null.
 */
using leg_common;
using NWN2Toolset.NWN2.Data.Blueprints;
using OEIShared.Utils;
using Xunit;

public class BlueprintSearchTests
{
    [Fact]
    public void FindsBlueprintsByTagResRefAndNameInTheChosenCollections()
    {
        Ui.OpenModule("lg_ring.uti", "Tag=\"LG_RING\"\nLocalizedName=Ring of Rest\n");
        // The manager's lists are static and Open clears only the module list, so these two are
        // emptied here.
        NWN2GlobalBlueprintManager.Campaign.Clear();
        NWN2GlobalBlueprintManager.Global.Clear();
        NWN2GlobalBlueprintManager.Campaign.Add(new NWN2ItemBlueprint { Tag = "CAMP_SWORD", LocalizedName = "Long Sword", ResourceName = new OEIResRef("camp_sword") });
        NWN2GlobalBlueprintManager.Global.Add(new NWN2ItemBlueprint { Tag = "LG_AXE", LocalizedName = "Axe", ResourceName = new OEIResRef("global_axe") });

        Assert.Equal("lg_ring", BlueprintSearch.FindItemBlueprintByTag("LG_RING").ResourceName.ToString());
        Assert.Null(BlueprintSearch.FindItemBlueprintByTag("lg_ring"));
        Assert.Null(BlueprintSearch.FindItemBlueprintByResRef("global_axe", bGlobal: false));
        Assert.Equal("LG_AXE", BlueprintSearch.FindItemBlueprintByResRef("global_axe").Tag);
        Assert.Equal("LG_CHEST", BlueprintSearch.FindPlaceableBlueprintByResRef("lg_chest").Tag);
        Assert.Null(BlueprintSearch.FindPlaceableBlueprintByResRef("lg_ring"));
        // The module's own Long Sword is found before the campaign's camp_sword.
        Assert.Equal("lg_sword", BlueprintSearch.FindItemResRefByName("Long Sword"));
        Assert.Equal("LG_SWORD", BlueprintSearch.FindItemBlueprintByName("Long Sword").Tag);
        Assert.Equal("", BlueprintSearch.FindItemResRefByName("Nothing"));
        Assert.Null(BlueprintSearch.FindItemBlueprintByName("Nothing"));
    }
}
