/*
 * Holds the build's version identifiers and produces the player-facing change log as one string.
 * The notes are hard-coded text assembled with a StringBuilder, newest version first. Each version
 * section has a "---Version" header line, entries prefixed with "- ", and a trailing blank line.
 */
using System.Text;

public class ChangeNotes {

    /// <summary>
    /// This is a mutable static that any code can reassign, and it is kept separately from
    /// VersionString; changing one does not update the other. Its value 0.164 has no exact binary
    /// float form, so a match is only reliable when comparing against the same float literal
    /// 0.164f, not the double 0.164.
    /// </summary>
    public static float GameVersionFloat = 0.164f;
    /// <summary>
    /// The string form can carry a letter suffix such as the trailing "b", which the float above
    /// cannot represent.
    /// </summary>
    public static string VersionString = "0.164b";
    /// <summary>
    /// As a const, this value is copied into any compiled code that references it. Changing it
    /// requires rebuilding those callers, not just this class.
    /// </summary>
    public const int MapGenLogicVersion = 1;


    /// <summary>
    /// Builds a new string on every call with no caching, so callers that show it repeatedly should
    /// keep the result. Line breaks are plain "\n" characters rather than Environment.NewLine, so
    /// whatever displays the text must handle bare line feeds.
    /// </summary>
    public static string VersionNotes() {

        // The builder starts at default capacity and grows as the sections are appended.
        StringBuilder sb = new StringBuilder();

        // Sections run from newest to oldest, so a new version's block belongs above this header
        // to keep that order.
        sb.Append("---Version 0.141\n");
        sb.Append("- New map customization option: Resources. Adjust each resource's patch size / richness, or select from a preset, or randomize\n");
        sb.Append("- All resources and wider terrain area are now visible when creating maps\n");
        sb.Append("- New map customization option: 'Decrease distant resources', which reduces farmable crops as distance from center increases. Default is ON for new maps to reduce crowding\n");
        sb.Append("- Trees and crops no longer have increased spawning rates near bases, to allow more building space in early game\n");
        sb.Append("- Performance improvement for resources with detail meshes (Gold Ore, bushes, fruit trees, etc)\n");
        sb.Append("- Stones no longer generate in water\n");
        sb.Append("- Naturally-spawning Temples' glow effect is now preserved until the temple produces an item\n");
        sb.Append("- Cost for removing crops is now 0\n");
        sb.Append("- Reinforced Plank crafting cost change: 1 Iron Plate instead of 2, 2 Nails instead of 4, 6 seconds instead of 10\n");
        sb.Append("- Reinforced Plank sell value change: 18 red coins instead of 22\n");
        sb.Append("- Pickaxe sell value change: 25 red coins instead of 30\n");
        sb.Append("- Allowed camera controls to work even if modal menu visible\n");
        // Entries are free text with no escaping. Apostrophes need none inside a C# string, but
        // any double quote would have to be escaped as \".
        sb.Append("- Extended hotbar to 20 items, up from 8. Are split across two rows. Can hold Alt + hotkey to load second row item\n");
        sb.Append("- Updated default hotbar items\n");
        sb.Append("- ESC key can be used to cancel a control rebinding request\n");
        sb.Append("- Non-alpha keys are represented by their character, not a long string\n");
        sb.Append("- Can move most menus by clicking and dragging on headers\n");
        sb.Append("- Can pin menus by clicking the nail icon in the header\n");
        sb.Append("- Screen will smoothly animate to focus on a unit selected in Worker overview panel\n");
        sb.Append("- Fixed bug - mapping a control to left click would mess up many menu functions\n");
        sb.Append("- Fixed bug - missing localization when remapping Hotbar shortcut keys\n");
        sb.Append("- Fixed bug - shorelines not matching map edge for small or large maps (only affects new maps going forward)\n");
        // The blank line ends the section and separates it from the next header. Every section,
        // including the last, ends this way.
        sb.Append("\n");

        sb.Append("---Version 0.140\n");
        sb.Append("- Moving a single building will show tile placement highlights again\n");
        sb.Append("- Improved performance on rail carts by removing wheel rotation\n");
        sb.Append("- Fixed bug - directional logistic blocks displaying wrong direction when moved\n");
        sb.Append("- Fixed bug - Farms were not highlighting water-adjacent tiles in blue during placement\n");
        sb.Append("\n");

        sb.Append("---Version 0.139\n");
        sb.Append("- Fixed bug - infinite research was not correctly consuming inputs based on research level\n");
        sb.Append("- Fixed bug - error was preventing copying of Mana Transmitters and Receivers\n");
        sb.Append("\n");

        sb.Append("---Version 0.138\n");
        sb.Append("- Fixed bug - water-seeking buildings (Farms and Lumber Mills) were counting nearby ground as water tiles\n");
        sb.Append("\n");

        sb.Append("---Version 0.137\n");
        sb.Append("- Fixed bug - house deliveries not working as expected on first house built\n");
        sb.Append("- Fixed bug - deleting or moving mine shafts would not recalculate Mine influence networks\n");
        // Hotfix entries are listed as lines inside their parent version's section rather than as
        // separate version headers.
        sb.Append("- Hotfix .137b - fixed excessive pathfinding when instructing workers to harvest minerals\n");
        sb.Append("- Hotfix .137c - fixed bug - any copy/paste action flagged as invalid if reached max number of hourses\n");
        sb.Append("- Hotfix .137d - fixed bug - workers poorly prioritizing resources to harvest if they were blocked by another worker\n");
        sb.Append("\n");

        sb.Append("---Version 0.136\n");
        sb.Append("- Increased efficiency and range of boat pathfinding\n");
        sb.Append("- Fixed bug - copy / paste does not cost resources\n");
        sb.Append("- Fixed bug - missing icon and label for Build Group tool\n");
        sb.Append("- Fixed bug - copy / paste was copying instance data like house happiness, steam & power charge levels, etc\n");
        sb.Append("- Fixed bug - copy / paste in Creative mode was inadvertently limiting number of available houses\n");
        sb.Append("- Fixed bug - moved structures have wrong rotation (when mesh instancing is off)\n");
        sb.Append("- Fixed bug - Conveyor Belt path could be placed across a perpendicular ramp via cursor drag\n");
        sb.Append("\n");

        sb.Append("---Version 0.135\n");
        sb.Append("- Highlight tiles update when moving or pasting objects in 2D layer\n");
        sb.Append("- Fixed some underground pipe connections breaking or duplicating when moving buildings\n");
        sb.Append("- Mesh Instancing is automatically disabled when Intel HD Graphics 4000 detected, due to incompatibility crashes\n");
        // This hotfix line abbreviates its version without the leading dot, unlike the 0.137
        // entries, so the text is not uniform enough to parse hotfix numbers reliably.
        sb.Append("- Hotfix 135b: Removed Safe Mode, as it was inadvertently being set as default\n");
        sb.Append("\n");

        sb.Append("---Version 0.134\n");
        sb.Append("- Added 'safe mode' launch option that sets all video settings to off or low (hold down Ctrl while launching game to select)\n");
        sb.Append("- Pipe Connector previews now indicate the pending transfer direction\n");
        sb.Append("- Fixed bug - paths would not always update display or pathing data when path planner tool dragged over existing structures\n");
        sb.Append("\n");

        sb.Append("---Version 0.133\n");
        sb.Append("- Selected Inventory Sensor will attach or detach from a building with a right-click (instead of having to select Offset attribute first)\n");
        sb.Append("- Inventory Sensor performs an assessment whenever its linked Building or item filter is changed\n");
        sb.Append("- More consistent display of cursor icons when adding / removing computational block links\n");
        sb.Append("- Fixed bug - Idle Worker notification overlapping the Select tool option buttons\n");
        sb.Append("- Fixed bug - Logistic block connections were not included in copy/paste\n");
        sb.Append("- Fixed bug - Copy/Pasted buildings might not correctly start their recipes\n");
        sb.Append("- Fixed bug - Duplicating fixed-recipe buildings (like Shrines, Steam Generator and Mana Transmitter) would result in duplicate recipes.\n");
        sb.Append("- Fixed bug - Copy/Pasting a building would paste in-progress recipe state to new building.\n");
        sb.Append("- Fixed bug - Was able to use group copy/paste to create duplicate logistic blocks onto the same tile that couldn't be deleted\n");
        sb.Append("- Fixed bug - Chute informational popup would appear repeatedly if no chutes built even if tutorial is off\n");
        sb.Append("- Fixed bug - UI would lock up if you opened Move or Remove Block Tool via bottom-left toolbar, then deactivated via hotkey\n");
        sb.Append("- Fixed bug - Moving structures to positions that overlap previous positions would sometimes result in visible, but ineditable blocks\n");
        sb.Append("- Fixed bug - Moving and rotating Pipe paths would not properly apply rotated pipe directions\n");
        sb.Append("- Fixed bug - Copying & Pasting logic blocks with links outside copied selection would result in pasting errors\n");
        sb.Append("- Fixed bug - Selecting a Logic block with Move tool, then highlighting another Logic block, would erroneously display 'add logic link' tooltip\n");
        sb.Append("\n");

        sb.Append("---Version 0.132\n");
        sb.Append("- Added Column Select tool (default: TAB from main cursor) - lets you drag to select all objects within selected bounds\n");
        sb.Append("- Added Block Select tool - lets you drag to select a layer of objects. Hold CTRL while dragging to change vertical area\n");
        sb.Append("- C will now copy groups of objects selected with Block Select\n");
        sb.Append("- Selection is preserved when Move tool activated\n");
        sb.Append("- Consolidated bottom-left toolbar. Additional menus & tools can be accessed by clicking on the arrow that appears when hovering the toolbar buttons, or by right-clicking on the toolbar buttons\n");
        sb.Append("- Move tool can be used to reposition a group of objects selected with Block Select\n");
        sb.Append("- Move tool can now pick up and move individual paths\n");
        sb.Append("- Added new 'Pick Up Item' tool that replaces old Move functionality of clearing paths, and is resizeable\n");
        sb.Append("- Updated icons for several Computational Blocks in Build Menu\n");
        sb.Append("- Logistic and Compuational blocks will show correct icon during placement preview\n");
        sb.Append("- Fixed bug - large deliveries of items to a Market not being distributed evenly\n");
        sb.Append("- Fixed bug - missing localization of some terms within the Controls Remapping window\n");
        sb.Append("- Elixir sell price increased from 24 to 32 Blue Coins\n");
        sb.Append("- Can now shift-click to select multiple recipes on all buildings, not just resource production buildings\n");
        // Several hotfix lines for one letter release sit consecutively, each repeating the same
        // prefix instead of sharing a sub-header.
        sb.Append("- Hotix .132f: Fixed group-selected conveyor belt preview blocks displaying wrong direction\n");
        sb.Append("- Hotix .132f: Fixed being able to copy/paste Houses beyond House limit\n");
        sb.Append("- Hotix .132f: Fixed being able to copy/paste Base\n");
        sb.Append("- Hotix .132g: Fixed being able to move Temples before you can build them\n");
        sb.Append("\n");

        sb.Append("---Version 0.131\n");
        sb.Append("- Fixed bug: ESC would not close out the Market or House happiness detail panels when pinned with mouse click\n");
        sb.Append("- Fixed bug: Infinite research would not update costs when a level completed, unless recipe was toggled off and on again\n");
        sb.Append("- Fixed bug: Deleting an Idle worker wouldn't update the Idle Worker alert notification\n");
        sb.Append("- Fixed bug: ESC key would not close the Worker Overview panel\n");
        sb.Append("\n");

        sb.Append("---Version 0.130\n");
        sb.Append("- Copy / Paste will now apply a Math block's right-hand operand\n");
        sb.Append("- Copy / Paste will now copy worker behaviors\n");
        sb.Append("- Paste can be applied to multiple selected units at a time\n");
        sb.Append("- Fixed bug - Completing any Infinite Research would deactivate that research recipe at any other schools\n");
        sb.Append("- Fixed bug - Pasting to a selected object would not update its displayed detail panels\n");
        sb.Append("- Fixed bug - was able to inadvertently delete terrain paths while in 2D layer using right-click deletion\n");
        sb.Append("- Fixed bug - Worker Units would discard valid items when targeting Barn if any slots had non-matching item filters\n");
        sb.Append("- Fixed bug - Changing active Hotbar would inadvertently preserve the highlighted hotbar item slot\n");
        sb.Append("- Fixed bug - Storage buildings would output items from 'Input-Only' inventory slots if it had the same type of item in a Storage or Output slot\n");
        sb.Append("- Fixed bug - water-accepting buildings like Pasture and Farm would automatically initialize with 1 water, even if not near water source\n");
        sb.Append("\n");

        sb.Append("---Version 0.129\n");
        sb.Append("- When creating worker units, preview shows correct worker type instead of basic cube highlight\n");
        sb.Append("- When placing a Rail Cart, the cart direction will be shown and automatically maps to valid underlying rail paths\n");
        sb.Append("- Can use the Rotate key to change direction of a selected or Moved Rail Cart\n");
        sb.Append("- Simplified Rail Cart controls button and improved display - now just Forward, Stop, and Reverse.\n");
        sb.Append("- Fixed bug: deleting paths underneath workers or belt items might leave them suspended in mid-air\n");
        sb.Append("- Fixed bug: adding underground mining layer for legacy maps might result in conflicting target IDs\n");
        sb.Append("- Fixed bug: deleting Chute or Belt would not refund the items sitting on them to your Base\n");
        sb.Append("- Fixed bug: changing cursor action while dragging camera view was getting stuck in camera drag mode\n");
        sb.Append("- Fixed bug: growing crops and trees would be positioned too high above the ground\n");
        sb.Append("- Fixed bug: Item Filter display missing on Agent Trigger\n");
        // Because the oldest section also ends with a blank line, the returned string finishes
        // with two consecutive line feeds.
        sb.Append("\n");

        // The text is returned as literal English; none of it passes through a lookup, so it is
        // the same in every language setting.
        return sb.ToString();

    }

}
