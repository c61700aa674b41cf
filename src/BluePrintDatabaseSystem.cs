/*
 * Builds fixed blueprint layouts in code: three static lookups map a demo item number, a tutorial
 * world and level, or a shop item number to a newly built CustomCreationDataObject, and return
 * null for any key they do not recognise. Every layout is filled in the same order: grid width and
 * height, tracking position, slot index, a list of PhysicsDataObject entries, then a list of
 * ControllerSystem.ControllerPair entries. Each data object is built from four integers, written
 * below as (x, y, type, fourth value), and each controller pair from a button name, null, a third
 * argument of 0 or 1, and an x and y. The class keeps no state, so the lookups can be called in
 * any order. Each call returns a new object with new lists that the caller may change without
 * affecting later results.
 */
using System.Collections.Generic;


/// <summary>
/// Static-only container: no instance is created or kept, and each method rebuilds its result from
/// literals on every call. There is no cache to refresh when a layout is edited, and two calls for
/// the same key never share a list.
/// </summary>
public class BluePrintDatabaseSystem 
{	
	/// <summary>
	/// Public category codes 1 and 2. The three lookups below choose a layout from their own
	/// parameters (item number, or world, level and extraIndex), not from these codes.
	/// </summary>
	public const int BLUEPRINT_TYPE_TUTORIAL = 1;
	public const int BLUEPRINT_TYPE_AWARDS = 2;

	/// <summary>
	/// Returns the demo layout whose branch matches itemPrimaryType exactly, or null. Sixteen item
	/// numbers have a branch, and the first match returns at once. In every branch the layout holds
	/// at least one data object whose type equals the requested number. For example, 5550 yields a
	/// 5 by 5 grid with a 5550 entry at (2,2), and 5201 yields a 7 by 7 grid with four 5201 entries
	/// on row 4.
	/// </summary>
	public static CustomCreationDataObject getDemoBluePrint(int itemPrimaryType, int extraIndex = 0)
	{
		// Demo 5300: a 5 by 5 grid. Row 1 is completely filled, x 0 to 4, with type 4 entries. The
		// two 5300 entries sit above it at the corners (0,0) and (4,0), and a 55 then a 54 hang
		// below the middle at (2,2) and (2,3). The same layout is written out again for 5301 and
		// for the shop range 90015 to 90029, so an edit here does not reach those copies.
		if (itemPrimaryType == 5300)
		{
			// A new object on every call, so a caller that changes its returned layout does not
			// alter what the next call returns.
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 5;
			creationData.m_mapHeight = 5;
			// Tracking position (2,1) is the middle cell of the filled row 1, the type 4 entry
			// that carries fourth value 2.
			creationData.m_trackingX = 2;
			creationData.m_trackingY = 1;
			// Slot index 0. Other layouts in this class use -1 or values from 0 up to 7, so the
			// value is set per layout and not derived from anything else.
			creationData.m_slotIndex = 0;
			// Nine entries, with x kept within 0..4 and y within 0..3, inside the 5 by 5 grid. The
			// type 4 entries on row 1 are added in the x order 0, 1, 3, 2, 4, with fourth values
			// 0, 1, 0, 2, 3. The list order therefore does not follow left-to-right position.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 1, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 4, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 4, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 4, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 55, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 54, 0));
			// Four controller pairs, two per 5300 corner. Each corner gets a ControllerBtn2 entry
			// with third argument 0 and a ControllerBtn0 entry with third argument 1, and the last
			// two arguments repeat the corner's x and y. The second argument is null in every pair
			// built in this class.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 0, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 0, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 4, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 4, 0));
			// Returns straight away, so none of the later item-number tests runs once 5300 has
			// matched.
			return creationData;
		}
		else if (itemPrimaryType == 5201)
		{
			// Demo 5201: a 7 by 7 grid, symmetric about column 3. It has two 5300 entries at (1,1)
			// and (5,1), four 5201 entries on row 4 at x 1, 2, 4 and 5, and a band of 207 entries
			// on rows 2 and 3 between them.
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 7;
			creationData.m_mapHeight = 7;
			creationData.m_trackingX = 3;
			creationData.m_trackingY = 3;
			// Slot index -1, where the 5300 demo uses 0. The value is stored as given and not
			// checked here.
			creationData.m_slotIndex = -1;
			// Fifteen entries: 2 of type 5300, 4 of 5201 and 9 of 207. The 207 entries on row 2
			// carry fourth value 2 and those on row 3 carry 0. Row 3 has a fifth 207 at (3,3), the
			// tracking cell, filling the gap that row 2 leaves at x 3.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 4, 5201, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 4, 5201, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 4, 5201, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 4, 5201, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 2, 207, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 207, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 2, 207, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 207, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 3, 207, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 207, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 3, 207, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 3, 207, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 207, 0));
			// Eight pairs, two per 5201 entry. The two left entries at (1,4) and (2,4) get
			// ControllerBtn3 with 0 and ControllerBtn1 with 1. The two right entries at (4,4) and
			// (5,4) get ControllerBtn7 with 0 and ControllerBtn5 with 1. The 5300 entries have no
			// pairs in this layout.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 1, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 1, 1, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 2, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 1, 2, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn7", null, 0, 4, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 4, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn7", null, 0, 5, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 5, 4));
			return creationData;
		}
		else if (itemPrimaryType == 5700)
		{
			// Demo 5700: a 5 by 5 grid with two 5700 entries at the ends of row 1, (0,1) with
			// fourth value 3 and (4,1) with 1. Three type 4 entries fill the row between them, and
			// two 5300 entries sit above at (1,0) and (3,0).
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 5;
			creationData.m_mapHeight = 5;
			// Tracking (0,0) names a cell that holds no entry in this layout.
			creationData.m_trackingX = 0;
			creationData.m_trackingY = 0;
			creationData.m_slotIndex = 0;
			// Seven entries, and row 1 is filled from x 0 to 4. The three type 4 entries carry
			// fourth values 2, 3 and 0 from left to right.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 5700, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 1, 5700, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 4, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 4, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 4, 0));
			// Six pairs: ControllerBtn4 with 0 and ControllerBtn5 with 1 on each 5700 end, then
			// ControllerBtn2 with 0 and ControllerBtn0 with 1 on the 5300 at (1,0). The 5300 at
			// (3,0) has no pair in this list.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 0, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 0, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 4, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 4, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 1, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 1, 0));
			return creationData;
		}
		else if (itemPrimaryType == 5701)
		{
			// Demo 5701: a 7 by 7 grid with four 5701 entries in two columns on rows 1 and 2. The
			// column at x 1 carries fourth value 3 and the column at x 5 carries 1. Five type 6
			// entries lie between them, and two 5300 entries sit on row 0 at x 2 and 4.
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 7;
			creationData.m_mapHeight = 7;
			creationData.m_trackingX = 3;
			// Tracking (3,4) lies below every entry; the lowest row this layout uses is 2.
			creationData.m_trackingY = 4;
			creationData.m_slotIndex = -1;
			// Eleven entries: 5 of type 6, 2 of 5300 and 4 of 5701. Among the type 6 entries only
			// (4,1) has a non-zero fourth value, 1.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 6, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 6, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 6, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 6, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 5701, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 2, 5701, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 6, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 2, 5701, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 5701, 3));
			// Six pairs. Each 5701 entry gets a single ControllerBtn4 with third argument 0 and no
			// partner with 1. The 5300 at (2,0) gets ControllerBtn2 with 0 and ControllerBtn0 with
			// 1, and the 5300 at (4,0) gets none.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 1, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 5, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 1, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 5, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 2, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 2, 0));
			return creationData;
		}
		else if (itemPrimaryType == 5200)
		{
			// Demo 5200: a 7 by 7 grid whose top two rows are filled from x 1 to 5, row 0 with
			// 5200 entries and row 1 with 217 entries carrying fourth value 3. Below them a column
			// narrows: three 219 entries on row 2, one 219 at (3,3), then 221 entries at (3,4) and
			// (3,5).
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 7;
			creationData.m_mapHeight = 7;
			creationData.m_trackingX = 3;
			creationData.m_trackingY = 3;
			// Slot index 1, the only demo layout that uses this value.
			creationData.m_slotIndex = 1;
			// Sixteen entries: 5 of 5200, 5 of 217, 4 of 219 and 2 of 221. The entries at (3,3)
			// and (3,4) carry fourth value 2, while (3,5) carries 0.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 217, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 217, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 217, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 217, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 217, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 219, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 219, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 219, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 219, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 221, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 5, 221, 0));
			// Five pairs, one per 5200 entry on row 0, each a ControllerBtn4 with third argument
			// 0, with x running 1 to 5. No pair in this layout uses third argument 1.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 1, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 2, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 3, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 4, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 5, 0));
			return creationData;
		}
		else if (itemPrimaryType == 5400)
		{
			// Demo 5400: a 7 by 7 grid, symmetric about column 3, holding seven 5400 entries. Two
			// sit at (2,2) and (4,2) with fourth value 2, two inner ones at (1,3) and (5,3), two
			// outer ones at (0,3) and (6,3), and one at (3,5). Type 7 entries fill the spaces
			// between them, two 227 entries sit on row 0, and a 60 ends the middle column at
			// (3,6).
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 7;
			creationData.m_mapHeight = 7;
			creationData.m_trackingX = 3;
			// Tracking (3,4) is the type 7 entry in the middle of row 4.
			creationData.m_trackingY = 4;
			creationData.m_slotIndex = 0;
			// Seventeen entries: 7 of type 7, 7 of 5400, 2 of 227 and 1 of 60. On row 3 the fourth
			// values alternate between neighbours: (0,3) has 1 and (1,3) has 3, while (5,3) has 1
			// and (6,3) has 3.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 7, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 7, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 5400, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 5400, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 7, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 3, 7, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 3, 5400, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 3, 5400, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 5, 5400, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 7, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 4, 7, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 4, 7, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 6, 60, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 0, 227, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 0, 227, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 3, 5400, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 3, 5400, 1));
			// Fourteen pairs, two for each of the seven 5400 entries. The four row 3 entries use
			// ControllerBtn4 with 0 and ControllerBtn5 with 1. The others use ControllerBtn3 with
			// 0 and ControllerBtn1 with 1. The two pairs for one entry are not always next to each
			// other in the list.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 2, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 4, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 1, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 1, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 5, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 5, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 3, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 1, 3, 5));
			// Partners, with third argument 1, of the ControllerBtn3 entries for (2,2) and (4,2)
			// that were added at the top of this list.
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 1, 2, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 1, 4, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 6, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 6, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 0, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 0, 3));
			return creationData;
		}
		else if (itemPrimaryType == 5401)
		{
			// Demo 5401: a 7 by 7 grid, symmetric about column 3. It has four 5401 entries in a 2
			// by 2 pattern at x 2 and 4 on rows 1 and 2, and four 5300 entries along row 0 at x 1,
			// 2, 4 and 5. Type 2 entries sit on rows 1 and 3, with 200 and 203 entries below.
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 7;
			creationData.m_mapHeight = 7;
			creationData.m_trackingX = 3;
			creationData.m_trackingY = 3;
			creationData.m_slotIndex = 0;
			// Nineteen entries: 4 of 5401, 6 of type 2, 4 of 5300, 1 of 203 and 4 of 200. The 5401
			// entries on row 1 carry fourth value 2 and those on row 2 carry 0. Row 1 is filled
			// from x 1 to 5 by alternating type 2 and 5401 entries.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 5401, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 5401, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 3, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 203, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 2, 200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 2, 200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 4, 200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 4, 200, 0));
			// Twelve pairs. Each 5401 entry gets a single ControllerBtn4 with 0. Each of the four
			// 5300 entries gets ControllerBtn2 with 0 and ControllerBtn0 with 1, which accounts
			// for eight of the twelve.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 2, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 4, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 4, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 2, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 2, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 2, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 4, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 4, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 1, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 1, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 5, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 5, 0));
			return creationData;
		}
		else if (itemPrimaryType == 5600)
		{
			// Demo 5600: a 7 by 7 grid whose rows 1 and 2 are filled edge to edge with type 1
			// entries. A type 1 column continues to (3,3), with the 5600 at (3,4) below it and a
			// 5200 at (3,5) beneath that. Two 5300 entries sit on row 0 at x 1 and 5.
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 7;
			creationData.m_mapHeight = 7;
			creationData.m_trackingX = 3;
			creationData.m_trackingY = 3;
			// Slot index 2, the only demo layout that uses this value.
			creationData.m_slotIndex = 2;
			// Nineteen entries: 15 of type 1, 2 of 5300, 1 of 5600 and 1 of 5200. The only type 1
			// entry with a non-zero fourth value is (0,2), which carries 2. The 5200 at (3,5) also
			// carries 2.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 5, 5200, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 5600, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 2, 1, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 2, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 2, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 2, 1, 0));
			// Three pairs: ControllerBtn2 with 0 and ControllerBtn0 with 1 on the 5600 at (3,4),
			// and a single ControllerBtn4 with 0 on the 5200 at (3,5). The 5300 entries get none
			// here.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 3, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 3, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 3, 5));
			return creationData;
		}
		else if (itemPrimaryType == 5601)
		{
			// Demo 5601: a 9 by 9 grid of which only x 2 to 6 and y 0 to 4 are used. Three 5300
			// entries on row 0 at x 2, 4 and 6 sit on a type 1 row spanning x 2 to 6. A column at
			// x 6 continues downward with two 5601 entries and a 5700 at (6,4).
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 9;
			creationData.m_mapHeight = 9;
			creationData.m_trackingX = 6;
			// Tracking (6,2) is the upper of the two 5601 entries.
			creationData.m_trackingY = 2;
			creationData.m_slotIndex = -1;
			// Eleven entries, all with fourth value 0.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 2, 5601, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 3, 5601, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 4, 5700, 0));
			// Ten pairs: ControllerBtn4 and ControllerBtn5 on the 5700, ControllerBtn2 and
			// ControllerBtn0 on the 5300 entries at x 2 and 6, then ControllerBtn3 and
			// ControllerBtn1 on each 5601, lower one first. Every entry that has pairs here has
			// exactly two, one with third argument 0 and one with 1. The 5300 at x 4 has none.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 6, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 6, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 2, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 2, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 6, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 6, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 6, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 1, 6, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 6, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 1, 6, 2));
			return creationData;
		}
		else if (itemPrimaryType == 5800)
		{
			// Demo 5800: a 7 by 7 grid built mostly from type 11 entries forming a ring around two
			// type 1 entries at (2,2) and (3,2). Two 5300 entries sit on row 0 at x 1 and 5, and
			// the single 5800 sits at (6,1), outside the ring on its right.
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 7;
			creationData.m_mapHeight = 7;
			// Tracking (4,2) is the type 11 entry on the right side of the ring.
			creationData.m_trackingX = 4;
			creationData.m_trackingY = 2;
			creationData.m_slotIndex = 0;
			// Sixteen entries: 11 of type 11, 2 of 5300, 2 of type 1 and 1 of 5800. Type 11
			// entries carry only fourth values 1 and 3: the four on row 3 and the one at (1,1)
			// carry 3, and the other six carry 1.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 11, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 11, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 1, 5800, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 2, 11, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 3, 11, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 11, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 11, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 3, 11, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 1, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 11, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 11, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 11, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 11, 1));
			// Six pairs: ControllerBtn2 with 0 and ControllerBtn0 with 1 on each 5300, and
			// ControllerBtn4 with 0 and ControllerBtn5 with 1 on the 5800. No type 11 or type 1
			// entry is referenced.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 1, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 1, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 6, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 6, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 5, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 5, 0));
			return creationData;
		}
		else if (itemPrimaryType == 5801)
		{
			// Demo 5801: a 7 by 7 grid whose positions are symmetric about column 3. A T of 217
			// entries runs along row 1 from x 1 to 5 and down column 3 to row 5. Two 219 entries
			// flank the foot at (2,5) and (4,5), four type 10 entries sit on row 3, and two 5801
			// entries close that row at its ends.
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 7;
			creationData.m_mapHeight = 7;
			creationData.m_trackingX = 3;
			creationData.m_trackingY = 3;
			creationData.m_slotIndex = -1;
			// Nineteen entries: 2 of 5300, 9 of 217, 2 of 219, 4 of type 10 and 2 of 5801. On the
			// 217 T, (1,1), (5,1) and the whole column carry fourth value 1. The entries at (2,1)
			// and (3,1) carry 0, and (4,1) carries 2.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 217, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 217, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 217, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 5, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 5, 219, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 5, 219, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 10, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 3, 10, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 3, 10, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 3, 10, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 3, 5801, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 3, 5801, 3));
			// Six pairs: a single ControllerBtn4 with 0 on each 5801 at (0,3) and (6,3). Each 5300
			// then gets ControllerBtn2 with 0 and ControllerBtn0 with 1, with (5,0) listed before
			// (1,0).
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 0, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 6, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 5, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 5, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 1, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 1, 0));
			return creationData;
		}
		else if (itemPrimaryType == 5500)
		{
			// Demo 5500: a 7 by 7 grid. Row 0 is filled from x 1 to 5 by four 5200 entries around
			// a 5300 at (3,0), and row 1 is filled by type 11 entries. Two 5900 entries sit at
			// (2,2) and (4,2), a type 11 column runs down the middle to (3,4), a 210 sits at
			// (3,5), and two 5500 entries sit at (2,4) and (4,4).
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 7;
			creationData.m_mapHeight = 7;
			creationData.m_trackingX = 3;
			// Tracking (3,5) is the 210 entry at the foot of the middle column.
			creationData.m_trackingY = 5;
			creationData.m_slotIndex = 0;
			// Eighteen entries: 8 of type 11, 4 of 5200, 1 of 5300, 2 of 5900, 1 of 210 and 2 of
			// 5500. Only the 5500 entries carry non-zero fourth values, 1 on the right and 3 on
			// the left.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 11, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 11, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 11, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 11, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 11, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 5900, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 5900, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 11, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 5, 210, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 4, 5500, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 4, 5500, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 11, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 11, 0));
			// Thirteen pairs. Each of the five row 0 entries, the 5300 among them, gets a
			// ControllerBtn3 with third argument 0. After those come four ControllerBtn4 entries
			// with 0 and four ControllerBtn5 entries with 1.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 3, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 5, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 1, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 2, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 4, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 4, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 4, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 2, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 2, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 0, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 0, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 6, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 6, 1));
			return creationData;
		}
		else if (itemPrimaryType == 5750)
		{
			// Demo 5750: a 5 by 5 grid with a T of four type 4 entries at (1,2), (2,2), (3,2) and
			// (2,1). A 5900 sits below at (2,3), six 5200 entries surround the T, and the single
			// 5750 sits at (2,0) above it.
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 5;
			creationData.m_mapHeight = 5;
			// Tracking (0,0) holds no entry in this layout.
			creationData.m_trackingX = 0;
			creationData.m_trackingY = 0;
			creationData.m_slotIndex = 0;
			// Twelve entries: 4 of type 4, 1 of 5900, 6 of 5200 and 1 of 5750. The 5200 entries
			// carry fourth value 0 at (1,1) and (3,1), and 2 at (1,3) and (3,3). The side ones
			// carry 1 at (0,2) on the left and 3 at (4,2) on the right.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 2, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 5900, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 3, 5200, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 5200, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 5200, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 2, 5200, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 0, 5750, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 5200, 0));
			// Eight pairs, all but one with third argument 0. ControllerBtn3 goes on the upper
			// 5200 entries, ControllerBtn1 on the lower ones, ControllerBtn2 on (4,2) and
			// ControllerBtn0 on (0,2). The 5750 then gets ControllerBtn4 with 0 and ControllerBtn5
			// with 1.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 1, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 3, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 0, 1, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 0, 3, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 4, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 0, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 2, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 2, 0));
			return creationData;
		}
		else if (itemPrimaryType == 5710)
		{
			// Demo 5710: a 7 by 7 grid whose positions are symmetric about column 3. Row 3 is
			// filled edge to edge, with a 5200 at each end and type 11 entries between. Four 5200
			// entries on row 2 surround a type 11 at (3,2), a 5900 sits at (3,4), and the 5710
			// sits at (3,1), above the middle.
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 7;
			creationData.m_mapHeight = 7;
			// Tracking (3,1) is the 5710 entry itself.
			creationData.m_trackingX = 3;
			creationData.m_trackingY = 1;
			creationData.m_slotIndex = -1;
			// Fourteen entries: 6 of type 11, 1 of 5900, 6 of 5200 and 1 of 5710. The end entries
			// of row 3 carry fourth value 1 at (0,3) and 3 at (6,3), and the type 11 entries next
			// to them carry 2.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 11, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 3, 11, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 11, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 5900, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 3, 11, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 3, 11, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 3, 5200, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 3, 5200, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 2, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 2, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 11, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 5710, 2));
			// Eight pairs: ControllerBtn3 with 0 on each row 2 5200, added in the x order 1, 4, 5,
			// 2; ControllerBtn2 on (6,3) and ControllerBtn0 on (0,3); and ControllerBtn4 with 0
			// plus ControllerBtn5 with 1 on the 5710.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 1, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 4, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 5, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 6, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 0, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 2, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 3, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 3, 1));
			return creationData;
		}
		else if (itemPrimaryType == 5550)
		{
			// Demo 5550: the layout with the fewest entries in this class. It is a 5 by 5 grid
			// with the 5550 at (2,2) and three type 1 entries on row 1 above it, x 1 to 3.
			// Tracking points at the 5550 itself.
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 5;
			creationData.m_mapHeight = 5;
			creationData.m_trackingX = 2;
			creationData.m_trackingY = 2;
			creationData.m_slotIndex = 0;
			// Four entries, all with fourth value 0.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 5550, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 1, 0));
			// Two pairs, ControllerBtn4 with 0 and ControllerBtn5 with 1, both on (2,2).
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 2, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 2, 2));
			return creationData;
		}
		else if (itemPrimaryType == 5301)
		{
			// Demo 5301: the 5300 layout again, field for field, except that the two corner
			// entries at (0,0) and (4,0) have type 5301 instead of 5300. Size, tracking, slot, the
			// other entries and the pairs all match.
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 5;
			creationData.m_mapHeight = 5;
			creationData.m_trackingX = 2;
			creationData.m_trackingY = 1;
			creationData.m_slotIndex = 0;
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 0, 5301, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 0, 5301, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 1, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 4, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 4, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 4, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 55, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 54, 0));
			// The same four pairs as the 5300 demo, still on the corner cells (0,0) and (4,0),
			// which here hold the 5301 entries.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 0, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 0, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 4, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 4, 0));
			return creationData;
		}
		// Any other number, including 0 and negative values, ends here with null rather than an
		// exception, so the result must be checked before use.
		return null;
	}
	/*	
		@brief: Gives us back a stored model of a blueprint via int (to get the right one), in case there is none it gives us null back.
	*/
	public static CustomCreationDataObject getTutorialBluePrint(int world, int level, int extraIndex = 0)
	{
		// World 1, level 1: a 5 by 5 grid with a row of four type 1 entries on row 1 from x 0 to
		// 3, the last of which, (3,1), carries fourth value 1. A type 1 sits at (2,2) beneath the
		// row, and two 5300 entries sit above at (1,0) and (3,0).
		if (world == 1 && level == 1 && extraIndex == 0)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 5;
			creationData.m_mapHeight = 5;
			// Tracking (0,0) holds no entry in this layout.
			creationData.m_trackingX = 0;
			creationData.m_trackingY = 0;
			creationData.m_slotIndex = 0;
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 1, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 1, 0));
			// Two pairs, ControllerBtn2 with 0 and ControllerBtn0 with 1, both on (1,1), which
			// holds a type 1 entry. Neither 5300 entry is referenced.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 1, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 1, 0));
			return creationData;
		}
		else if (world == 1 && level == 2 && extraIndex == 0)
		{
			// World 1, level 2: a 9 by 9 grid with many entries mirrored across column 4. Examples
			// are the 5401 entries at (3,2) and (5,2), the 5700 entries at (1,3) and (7,3), and
			// the 5200 entries at (0,6) and (8,6) with fourth values 1 and 3. Column 4 runs 207,
			// 207, 222, 207 from row 3 to row 6 and ends in a type 0 at (4,7).
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 9;
			creationData.m_mapHeight = 9;
			// Tracking (4,6) is the 207 entry in the middle column; slot index 2 follows.
			creationData.m_trackingX = 4;
			creationData.m_trackingY = 6;
			creationData.m_slotIndex = 2;
			// Thirty-one entries: 6 of 5401, 6 of 5200, 5 of type 0, 5 of 207, 4 of 208, 3 of 222
			// and 2 of 5700. All 5401 entries carry fourth value 2. The outer ones stand in two
			// columns at x 1 and x 7 on rows 4 and 5.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
				creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 5401, 2));
				creationData.m_dataObjects.Add (new PhysicsDataObject (5, 2, 5401, 2));
				creationData.m_dataObjects.Add (new PhysicsDataObject (6, 6, 0, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (2, 6, 0, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (5, 0, 5200, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (3, 0, 5200, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (4, 6, 207, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (1, 5, 5401, 2));
				creationData.m_dataObjects.Add (new PhysicsDataObject (1, 4, 5401, 2));
				creationData.m_dataObjects.Add (new PhysicsDataObject (7, 5, 5401, 2));
				creationData.m_dataObjects.Add (new PhysicsDataObject (7, 4, 5401, 2));
				creationData.m_dataObjects.Add (new PhysicsDataObject (1, 3, 5700, 2));
				creationData.m_dataObjects.Add (new PhysicsDataObject (7, 3, 5700, 2));
				creationData.m_dataObjects.Add (new PhysicsDataObject (4, 7, 0, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (6, 5, 5200, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (2, 5, 5200, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (4, 4, 207, 2));
				creationData.m_dataObjects.Add (new PhysicsDataObject (4, 5, 222, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (4, 3, 207, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 0, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (5, 3, 0, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (3, 5, 222, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (5, 5, 222, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 208, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (3, 6, 208, 1));
				creationData.m_dataObjects.Add (new PhysicsDataObject (5, 6, 208, 3));
				creationData.m_dataObjects.Add (new PhysicsDataObject (0, 6, 5200, 1));
				creationData.m_dataObjects.Add (new PhysicsDataObject (8, 6, 5200, 3));
				creationData.m_dataObjects.Add (new PhysicsDataObject (1, 6, 208, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (7, 6, 207, 0));
				creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 207, 0));
				// Sixteen pairs, each naming a cell that holds an entry. Only the two 5700 entries
				// at (1,3) and (7,3) get a ControllerBtn5 with 1 beside their ControllerBtn4 with
				// 0. The rest use third argument 0: ControllerBtn3 on the inner 5401 entries,
				// ControllerBtn1 on the outer ones, and ControllerBtn7 on four 5200 entries. The
				// 5200 entries at (0,6) and (8,6) get ControllerBtn0 and ControllerBtn2.
				creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
				creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 3, 2)); 
				creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 5, 2)); 
				creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn7", null, 0, 3, 0)); 
				creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn7", null, 0, 5, 0)); 
				creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 1, 3)); 
				creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 1, 3)); 
				creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 7, 3)); 
				creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 7, 3)); 
				creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 0, 1, 4)); 
				creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 0, 7, 5)); 
				creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 0, 7, 4)); 
				creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 0, 1, 5)); 
				creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn7", null, 0, 6, 5)); 
				creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn7", null, 0, 2, 5)); 
				creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 0, 6)); 
				creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 8, 6)); 
			return creationData;
		}
		// Every other combination of world, level and extraIndex returns null.
		return null;
	}
	/*
		@brief: All blueprints for the shop are included here.
	*/
	public static CustomCreationDataObject getMachineShopBlueprint(int itemPrimaryType)
	{
		// Shop 90000: a 5 by 5 grid with three type 1 entries on row 1 at x 1 to 3 and a 5700 at
		// each end of that row. Two 5300 entries sit above at (1,0) and (3,0), and a 53 then a 52
		// hang below the middle at (2,2) and (2,3).
		if (itemPrimaryType == 90000)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 5;
			creationData.m_mapHeight = 5;
			creationData.m_trackingX = 0;
			creationData.m_trackingY = 0;
			// Slot index -1; the tracking cell (0,0) set above holds no entry here.
			creationData.m_slotIndex = -1;
			// Nine entries; row 1 is filled from x 0 to 4. The left 5700 carries fourth value 3
			// and the right one carries 1.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 52, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 53, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 5700, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 1, 5700, 3));
            // Eight pairs, two per referenced entry: ControllerBtn2 with 0 and ControllerBtn0 with
            // 1 on each 5300, and ControllerBtn4 with 0 and ControllerBtn5 with 1 on each 5700.
            creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 1, 0)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 1, 0)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 3, 0)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 3, 0)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 0, 1)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 0, 1)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 4, 1)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 4, 1)); 
			return creationData;
		}
		// Shop 90001: a 13 by 13 grid that uses only x 0 to 6 on rows 0 and 1. Row 1 alternates
		// type 0 and 5401 entries from x 0 to 5 and ends in a 5700 at (6,1). Row 0 holds a 5300
		// above each type 0 entry.
		if (itemPrimaryType == 90001)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 13;
			creationData.m_mapHeight = 13;
			// Tracking (4,1) is the last type 0 entry on row 1.
			creationData.m_trackingX = 4;
			creationData.m_trackingY = 1;
			// Slot index 4, a value used in this class only here and in shop layout 90011.
			creationData.m_slotIndex = 4;
			// Ten entries. Every 5401 and the 5700 carry fourth value 1, and all others carry 0.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 1, 0, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 0, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 0, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 5401, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 5401, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 5401, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 1, 5700, 1));
            // Eleven pairs: a single ControllerBtn7 with 0 on each 5401, listed right to left;
            // ControllerBtn2 with 0 and ControllerBtn0 with 1 on each 5300; and ControllerBtn4
            // with 0 and ControllerBtn5 with 1 on the 5700.
            creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn7", null, 0, 5, 1)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn7", null, 0, 3, 1)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn7", null, 0, 1, 1)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 0, 0)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 0, 0)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 2, 0)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 2, 0)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 4, 0)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 4, 0)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 6, 1)); 
            creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 6, 1)); 
			return creationData;
		}
		// Shop 90002: a 9 by 9 grid with row 2 filled from x 1 to 7, 5700 entries at the ends and
		// type 0 between. Two 5300 entries sit above at (2,1) and (6,1). Four 5201 entries lie
		// below, two on row 3 at x 2 and 6 and two on row 4 at x 3 and 5, with type 0 entries at
		// (3,3) and (5,3).
		if (itemPrimaryType == 90002)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 9;
			creationData.m_mapHeight = 9;
			// Tracking (0,0) holds no entry in this layout; slot index is 1.
			creationData.m_trackingX = 0;
			creationData.m_trackingY = 0;
			creationData.m_slotIndex = 1;
			// Fifteen entries: 7 of type 0, 2 of 5300, 4 of 5201 and 2 of 5700. Only the 5700
			// entries carry non-zero fourth values, 1 on the right and 3 on the left.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 0, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 2, 0, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 0, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 2, 0, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 1, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 5201, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 3, 5201, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 2, 5700, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 2, 5700, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 0, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 0, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 3, 0, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 5201, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 4, 5201, 0));
			// Sixteen pairs, two for each of the eight entries that are not type 0, one with third
			// argument 0 and one with 1. The 5700 entries get ControllerBtn4 with ControllerBtn6,
			// and the 5300 entries get ControllerBtn2 with ControllerBtn0. The left 5201 entries
			// get ControllerBtn3 with ControllerBtn1, and the right ones get ControllerBtn3 with
			// ControllerBtn5. Partners are not always adjacent: (6,3) gets its ControllerBtn5
			// early and its ControllerBtn3 later.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 2, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 1, 2, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 6, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 1, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn6", null, 1, 1, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 7, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn6", null, 1, 7, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 2, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 2, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 6, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 6, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 6, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 3, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 1, 3, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 5, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 5, 4));
			return creationData;
		}
		// Shop 90003: a plus centred on the tracking cell (2,2) inside a 13 by 13 grid. Five type
		// 2 entries form the plus, four 5200 entries fill its diagonal corners, and a 5700 caps
		// each arm at (2,0), (4,2), (2,4) and (0,2).
		if (itemPrimaryType == 90003)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 13;
			creationData.m_mapHeight = 13;
			creationData.m_trackingX = 2;
			creationData.m_trackingY = 2;
			creationData.m_slotIndex = 0;
			// Thirteen entries. The four 5700 caps carry one fourth value per direction: 2 at the
			// top (2,0), 1 on the right (4,2), 0 at the bottom (2,4) and 3 on the left (0,2). Shop
			// layout 90004 gives its caps the same values in the same directions.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 5200, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 5200, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 3, 5200, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 5200, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 2, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 2, 5700, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 4, 5700, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 5700, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 0, 5700, 2));
			// Twelve pairs. Each corner 5200 gets a single entry with third argument 0:
			// ControllerBtn2 on (3,3) and (1,1), ControllerBtn0 on (3,1) and (1,3). Each of the
			// four caps then gets ControllerBtn4 with 0 and ControllerBtn5 with 1, in the order
			// top, right, bottom, left.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 3, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 1, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 3, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 1, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 2, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 2, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 4, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 4, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 2, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 2, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 0, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 0, 2));
			return creationData;
		}
		// Shop 90004: a diamond around tracking cell (6,6) in a 13 by 13 grid. Thirteen type 2
		// entries fill every cell whose x and y distances from (6,6) add up to at most 2. All
		// twelve cells at distance exactly 3 are also filled: eight 5200 entries off the axes,
		// such as (4,5) where 2 + 1 = 3, and four 5700 caps on the axes, such as (3,6).
		if (itemPrimaryType == 90004)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 13;
			creationData.m_mapHeight = 13;
			creationData.m_trackingX = 6;
			creationData.m_trackingY = 6;
			creationData.m_slotIndex = 3;
			// Twenty-five entries: 13 of type 2, 8 of 5200 and 4 of 5700. The 5200 entries use
			// each fourth value from 0 to 3 exactly twice.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 8, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 7, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 6, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 5, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 5, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 4, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 6, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 7, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 6, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 5, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 8, 5200, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 7, 5200, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 4, 5200, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 4, 5200, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 7, 5200, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 8, 5200, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 5, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 6, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 7, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 5, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 6, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 6, 5700, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 9, 5700, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 3, 5700, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 6, 5700, 1));
			// Sixteen pairs. ControllerBtn0 with 0 goes on four of the 5200 entries and
			// ControllerBtn2 with 0 on the other four, so each 5200 gets exactly one pair. Each
			// cap then gets ControllerBtn4 with 0 and ControllerBtn5 with 1.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 4, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 5, 8));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 8, 7));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 7, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 8, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 7, 8));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 4, 7));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 5, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 9, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 9, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 6, 9));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 6, 9));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 3, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 3, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 6, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 6, 3));
			return creationData;
		}
		// Shop 90005: within a 13 by 13 grid, a type 2 column at x 4 runs from row 0 to row 4, and
		// row 1 is filled from x 2 to 6 by type 1 entries around it. The rest mirrors across that
		// column. 5200 entries sit at (2,0) and (6,0) and down both sides at x 3 and 5, and 5700
		// entries sit at (2,2), (6,2), (3,4) and (5,4).
		if (itemPrimaryType == 90005)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 13;
			creationData.m_mapHeight = 13;
			// Tracking (4,2) is the middle of the type 2 column.
			creationData.m_trackingX = 4;
			creationData.m_trackingY = 2;
			creationData.m_slotIndex = 1;
			// Nineteen entries: 5 of type 2, 6 of 5200, 4 of 5700 and 4 of type 1. The side 5200
			// entries carry fourth value 1 on the left (x 3) and 3 on the right (x 5). The lower
			// 5700 entries carry 1 at (5,4) and 3 at (3,4).
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 0, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 2, 5700, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 5700, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 4, 5700, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 5700, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 5200, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 3, 5200, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 5200, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 2, 5200, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 1, 1, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 3, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 4, 2, 0));
			// Fourteen pairs: ControllerBtn3 with 0 on the two row 0 5200 entries, and
			// ControllerBtn4 with 0 and ControllerBtn5 with 1 on each 5700. Each side 5200 gets a
			// single pair, ControllerBtn0 on the left ones and ControllerBtn2 on the right.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 2, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 6, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 2, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 2, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 6, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 6, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 5, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 5, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 3, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 3, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 3, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 5, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 3, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 5, 2));
			return creationData;
		}
		// Shop 90006: row 3 of a 13 by 13 grid is filled from x 0 to 8, with 5700 entries at the
		// ends, two 5600 entries inward from each, and three type 4 entries in the middle. Around
		// it sit a type 4 at (4,2), 5401 entries at (3,2) and (5,2), type 4 entries on row 1, and
		// 5200 entries at (3,0), (5,0), (3,4) and (5,4). Type 0 entries sit at (4,4) and (4,5).
		if (itemPrimaryType == 90006)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 13;
			creationData.m_mapHeight = 13;
			// Tracking (4,3) is the middle type 4 entry of row 3.
			creationData.m_trackingX = 4;
			creationData.m_trackingY = 3;
			creationData.m_slotIndex = 1;
			// Twenty-two entries. On row 3 the 5600 and 5700 entries left of the middle carry
			// fourth value 3, and those to the right carry 1. The lower 5200 entries are the other
			// way round: 1 at (3,4) and 3 at (5,4).
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 3, 5600, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 3, 5700, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 5600, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 3, 5600, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 3, 5600, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 3, 5700, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 4, 0, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 5, 0, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 5401, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 2, 5401, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 3, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 3, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 5200, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 4, 5200, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 1, 4, 0));
			// Eighteen pairs. Each 5700 gets ControllerBtn4 with 0 and ControllerBtn5 with 1. The
			// two row 0 5200 entries and the two 5401 entries each get a single ControllerBtn3
			// with 0. ControllerBtn0 goes on (3,4) and ControllerBtn2 on (5,4). On the 5600
			// entries the buttons swap by side: right ones get ControllerBtn7 with 0 and
			// ControllerBtn6 with 1, left ones get ControllerBtn6 with 0 and ControllerBtn7 with
			// 1.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 0, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 0, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 8, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 8, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 3, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 5, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 3, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 5, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn7", null, 0, 6, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn6", null, 1, 6, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn7", null, 0, 7, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn6", null, 1, 7, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn6", null, 0, 1, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn7", null, 1, 1, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn6", null, 0, 2, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn7", null, 1, 2, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 3, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 5, 4));
			return creationData;
		}
		// Shop 90007: 65 entries on a 13 by 13 grid, mostly a block of type 57 entries around the
		// tracking cell (6,5). A 2 by 3 block of 5700 entries sits at x 7 and 8 on rows 7 to 9,
		// with 56 entries around it. 5200, type 4 and 5401 entries lie along the far left and
		// right.
		if (itemPrimaryType == 90007)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 13;
			creationData.m_mapHeight = 13;
			// Tracking (6,5) holds a type 57 entry.
			creationData.m_trackingX = 6;
			creationData.m_trackingY = 5;
			creationData.m_slotIndex = 1;
			// Sixty-five entries: 25 of type 57, 10 of 5200, 8 of 56, 7 of 5401, 6 of 5700, 6 of
			// type 4, 2 of 1001 and 1 of 219. In the 5700 block the left column at x 7 carries
			// fourth value 1 and the right column at x 8 carries 3.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 3, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 7, 219, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 5, 5401, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 5401, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 4, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 4, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 4, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 5, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 5, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 3, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 3, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 3, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 2, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 1, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 1, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 4, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 4, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 5, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 6, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 8, 56, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 5, 5200, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 7, 56, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 8, 1001, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 8, 1001, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 7, 56, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 8, 56, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 8, 5700, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 9, 56, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 8, 56, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 9, 5700, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 8, 5700, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 6, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 5, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 4, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 3, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 2, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 1, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (10, 5, 5401, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (10, 4, 5401, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (11, 5, 4, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (11, 4, 4, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (12, 4, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 4, 4, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 4, 4, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 5, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (12, 5, 5200, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (11, 3, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (12, 3, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 9, 56, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 9, 5700, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 7, 5700, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 7, 5700, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 5, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 6, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 7, 56, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 6, 5401, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 6, 5401, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 5, 57, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 6, 5401, 0));
			// Twenty-five pairs. ControllerBtn0 with 0 goes on the 5200 entries at (1,3), (2,3)
			// and (1,5), ControllerBtn2 with 0 on those at (11,3), (12,3) and (12,5), and
			// ControllerBtn3 on the four on row 0. ControllerBtn7 goes on the 5401 entries at
			// (5,6), (6,6) and (8,6). Each of the six 5700 entries gets ControllerBtn4 with 0 and
			// ControllerBtn5 with 1. For the last three 5700 entries the ControllerBtn5 line comes
			// before the ControllerBtn4 line. The 5401 entries at (3,4), (3,5), (10,4) and (10,5)
			// get none.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 2, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 1, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 1, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 8, 8));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 8, 8));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 7, 9));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 7, 9));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 7, 8));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 7, 8));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 11, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 12, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 12, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 8, 9));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 8, 9));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 8, 7));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 8, 7));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 7, 7));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 7, 7));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 5, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 6, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 7, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 8, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn7", null, 0, 6, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn7", null, 0, 5, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn7", null, 0, 8, 6));
			return creationData;
		}
		// Shop 90008: a 13 by 13 layout whose positions mirror across the line between columns 5
		// and 6, so an entry at x has a twin at 11 minus x. Examples are the 5700 entries at (4,0)
		// and (7,0), and the 5200 entries at (1,4) and (10,4). Row 4 carries six 5200 entries and
		// row 5 six 218 entries. Blocks of 222 entries fill x 5 to 6 on rows 3 to 4 and again on
		// rows 6 to 7.
		if (itemPrimaryType == 90008)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 13;
			creationData.m_mapHeight = 13;
			// Tracking (5,4) is a 222 entry in the upper 2 by 2 block.
			creationData.m_trackingX = 5;
			creationData.m_trackingY = 4;
			creationData.m_slotIndex = 3;
			// Forty-two entries: 10 of 222, 8 of 5200, 6 of 5401, 6 of 218, 4 of 217, 4 of 1001, 2
			// of 219 and 2 of 5700. The twin 5200 entries at (4,6) and (7,6) carry fourth values 1
			// and 3. The 217 entries at (4,5) and (7,5) carry 0 and 2.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 0, 5700, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 0, 5700, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 1, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 7, 219, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 7, 219, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 5, 217, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 5, 217, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 5, 218, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 5, 218, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (10, 5, 218, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 5, 218, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 5, 218, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 5, 218, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 4, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 4, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 4, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (10, 4, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 4, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 4, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 4, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 5, 5401, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 5, 5401, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 8, 1001, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 8, 1001, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 9, 1001, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 9, 1001, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 6, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 6, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 7, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 7, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 4, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 3, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 3, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 4, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 3, 5401, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 3, 5401, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 2, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 6, 5200, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 6, 5200, 3));
			// Sixteen pairs. ControllerBtn3 with 0 goes on each of the six row 4 5200 entries, and
			// ControllerBtn1 with 0 on the 5401 entries at (4,1), (7,1), (5,5) and (6,5). Each
			// 5700 gets ControllerBtn4 with 0 plus ControllerBtn5 with 1. ControllerBtn0 goes on
			// (4,6) and ControllerBtn2 on its twin (7,6). The 5401 entries at (4,3) and (7,3) get
			// none.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 2, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 9, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 10, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 1, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 0, 4, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 0, 7, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 0, 5, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 0, 6, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 4, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 4, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 7, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 7, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 8, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 3, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 4, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 7, 6));
			return creationData;
		}
		// Shop 90009: a 13 by 13 layout mirrored across column 4. It is built on a column of 216
		// entries from (4,1) to (4,8), with a 5200 above it at (4,0) and another below at (4,9).
		// Six 5710 entries flank the column at (2,2), (2,3), (6,2), (6,3), (3,4) and (5,4). 217
		// entries lie between them, and 219, 216 and 5200 entries surround the lower part.
		if (itemPrimaryType == 90009)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 13;
			creationData.m_mapHeight = 13;
			// Tracking (4,6) is a 216 entry in the middle column.
			creationData.m_trackingX = 4;
			creationData.m_trackingY = 6;
			creationData.m_slotIndex = 3;
			// Thirty entries: 10 of 216, 8 of 5200, 6 of 5710, 4 of 217 and 2 of 219. Every 5710
			// on the left carries fourth value 3 and every one on the right carries 1. Among the
			// 216 entries only (4,3) carries a non-zero value, 1.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 7, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 6, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 217, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 3, 217, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 217, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 2, 217, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 3, 5710, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 5710, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 5710, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 2, 5710, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 3, 216, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 4, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 4, 5710, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 5710, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 8, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 5, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 7, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 7, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 6, 219, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 6, 219, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 5, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 5, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 9, 5200, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 7, 5200, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 7, 5200, 1));
			// Twenty pairs. Each 5710 gets ControllerBtn4 with 0 and ControllerBtn5 with 1, but
			// all six ControllerBtn4 lines come before the six ControllerBtn5 lines.
			// ControllerBtn3 with 0 goes on the 5200 entries at (4,0), (3,1), (5,1), (3,5) and
			// (5,5). ControllerBtn1 goes on (4,9), ControllerBtn0 on (2,7) and ControllerBtn2 on
			// (6,7).
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 2, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 6, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 2, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 6, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 4, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 3, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 5, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 3, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 5, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 5, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 3, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 6, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 6, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 2, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 2, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 3, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 5, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 0, 4, 9));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 2, 7));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 6, 7));
			return creationData;
		}
		// Shop 90010: a 13 by 13 layout whose row 3 is filled from x 0 to 8. It has 5710 entries
		// at the ends, 208 entries next to them, four 5200 entries, and a 5401 in the middle at
		// (4,3). 5401 entries at (3,1) and (5,1), 208 entries at (3,0) and (5,0), 221 entries on
		// rows 2 and 4, and a 52 at (4,5) complete the layout.
		if (itemPrimaryType == 90010)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 13;
			creationData.m_mapHeight = 13;
			// Tracking (4,4) is a 208 entry, directly below the middle 5401.
			creationData.m_trackingX = 4;
			creationData.m_trackingY = 4;
			creationData.m_slotIndex = 2;
			// Twenty-eight entries: 9 of 208, 7 of 221, 6 of 5200, 3 of 5401, 2 of 5710 and 1 of
			// 52. All three 5401 entries carry fourth value 2. The 5710 entries carry 1 on the
			// right and 3 on the left.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 5, 52, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 0, 208, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 0, 208, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 3, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 221, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 4, 221, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 221, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 4, 208, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 2, 221, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 221, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 4, 221, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 4, 221, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 3, 208, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 3, 208, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 3, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 3, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 3, 5710, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 3, 5710, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 4, 5200, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 4, 5200, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 4, 208, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 4, 208, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 5, 208, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 5, 208, 0));
			// Thirteen pairs, all with third argument 0 except the two ControllerBtn5 entries.
			// ControllerBtn6 goes on the middle 5401, and ControllerBtn3 on the other two 5401
			// entries and all four row 3 5200 entries. Each 5710 gets ControllerBtn4 and
			// ControllerBtn5, with ControllerBtn5 listed first for (8,3). ControllerBtn2 goes on
			// (8,4) and ControllerBtn0 on (0,4).
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn6", null, 0, 4, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 3, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 5, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 3, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 5, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 0, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 0, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 8, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 8, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 6, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 2, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 8, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 0, 4));
			return creationData;
		}
		// Shop 90011: a 13 by 13 layout without mirror symmetry. It has nine 216 entries,
		// including (2,0) and (6,0) on row 0 and a run along row 3 from x 2 to 4. 5401 entries
		// stand in stacks at (2,1)-(2,2), (6,1)-(6,2) and (5,3)-(5,4), with single ones at (6,6)
		// and (7,5). Four 5900 entries, a 5710 at (1,3), a 5701 at (6,7) and a 5200 at (3,2)
		// complete it.
		if (itemPrimaryType == 90011)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 13;
			creationData.m_mapHeight = 13;
			// Tracking (5,3) is the upper of the two 5401 entries at x 5.
			creationData.m_trackingX = 5;
			creationData.m_trackingY = 3;
			creationData.m_slotIndex = 4;
			// Twenty-five entries: 9 of 216, 8 of 5401, 4 of 5900, and 1 each of 222, 5701, 5710
			// and 5200. The 5401 entries carry fourth value 2 on rows 1 and 2 at x 2 and 6, 1 at x
			// 5 and at (7,5), and 0 at (6,6).
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 0, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 3, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 4, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 4, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 3, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 5, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 7, 5701, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 6, 5401, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 2, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 1, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 0, 216, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 4, 5401, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 3, 5401, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 4, 5900, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 3, 5710, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 5, 5401, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 0, 5900, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 0, 5900, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 5900, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 216, 0));
			// Eleven pairs, every one with third argument 0. A ControllerBtn4 goes on each of the
			// eight 5401 entries and on the 5200 at (3,2). A ControllerBtn5 goes on the 5701 at
			// (6,7) and on the 5710 at (1,3). No 5900 or 216 entry is referenced.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 6, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 7, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 6, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 6, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 5, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 5, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 3, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 2, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 2, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 0, 6, 7));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 0, 1, 3));
			return creationData;
		}
		// Shop 90012: a 13 by 13 layout whose positions are largely mirrored across column 6. Its
		// core is a frame of 217 entries from row 7 to row 11 between x 3 and 9, enclosing rows of
		// 222 entries. Two rows of 217 entries run along the top. Wings of 5200, 221 and 5950
		// entries reach out to x 0 and x 12 on rows 6 to 8, and 5700 entries sit at (3,2) and
		// (9,2).
		if (itemPrimaryType == 90012)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 13;
			creationData.m_mapHeight = 13;
			// Tracking (6,7) is a 217 entry on the top edge of the lower frame.
			creationData.m_trackingX = 6;
			creationData.m_trackingY = 7;
			creationData.m_slotIndex = 2;
			// Seventy-seven entries: 36 of 217, 10 of 5200, 9 of 222, 8 of type 7, 6 of 221, and 2
			// each of 211, 5700, 5950 and 220. On the wings, the 5200 entries at (1,8) and (0,7)
			// carry fourth value 1 and their twins (11,8) and (12,7) carry 3.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 9, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 9, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 9, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 10, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 11, 217, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 11, 217, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 11, 217, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 10, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 9, 217, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 9, 217, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 7, 217, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 7, 217, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 7, 217, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 7, 217, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 7, 217, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 8, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 8, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 8, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 0, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 0, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 0, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 1, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 0, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 0, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 0, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 6, 217, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 6, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 5, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 4, 217, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 4, 217, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 7, 217, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 7, 217, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 5, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 5, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 6, 7, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 7, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 6, 7, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 4, 7, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 4, 217, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 8, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 8, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 6, 217, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 6, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (10, 6, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 6, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 7, 221, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (10, 7, 221, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 5, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 211, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 3, 211, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 2, 5700, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 5700, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 7, 221, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (11, 7, 221, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 6, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (11, 6, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (10, 8, 5950, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 8, 5950, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 8, 5200, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (11, 8, 5200, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 7, 5200, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (12, 7, 5200, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 2, 221, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 3, 7, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 3, 7, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 3, 7, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 2, 221, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 5, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 5, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 5, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 10, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 10, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 10, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 8, 220, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 8, 220, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 6, 7, 0));
			// Fourteen pairs covering all ten 5200 entries and both 5700 entries. ControllerBtn3
			// with 0 goes on the 5200 entries at (4,5), (8,5), (1,6), (2,6), (10,6) and (11,6).
			// ControllerBtn0 goes on the left wing ends (1,8) and (0,7), and ControllerBtn2 on the
			// right ones (11,8) and (12,7). Each 5700 gets ControllerBtn4 with 0 plus
			// ControllerBtn5 with 1.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 8, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 3, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 3, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 9, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 9, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 2, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 10, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 11, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 1, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 11, 8));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 1, 8));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 12, 7));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 0, 7));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 4, 5));
			return creationData;
		}
		// Shop 90013: the layout with the most entries in this class, 82 on a 13 by 13 grid, with
		// no mirror symmetry. It is mostly type 2 entries spreading from (1,1) down to (10,10).
		// Type 4 runs and 5401 and 5200 entries lie across the upper rows, two 5700 entries sit at
		// (11,4) and (9,0), and 222 entries fill the lower left.
		if (itemPrimaryType == 90013)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 13;
			creationData.m_mapHeight = 13;
			// Tracking (7,4) holds a type 2 entry.
			creationData.m_trackingX = 7;
			creationData.m_trackingY = 4;
			// Slot index 7, the highest value set anywhere in this class.
			creationData.m_slotIndex = 7;
			// Eighty-two entries: 37 of type 2, 10 of type 4, 10 of 5200, 9 of 222, 7 of 5401, 4
			// of 217, 2 of 5700, and 1 each of 219, 5900 and 207.
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 10, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 10, 2, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (10, 9, 2, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (10, 8, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 8, 2, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 8, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 9, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (11, 8, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (12, 8, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 7, 2, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 7, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 6, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 6, 2, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 5, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 5, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 4, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 4, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 2, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 9, 219, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 4, 2, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 5, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 7, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 6, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 6, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 5, 2, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 5, 2, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 4, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 4, 2, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 1, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 0, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (10, 7, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (12, 7, 217, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 4, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 4, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 3, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 3, 4, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 3, 4, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 3, 4, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (10, 10, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 4, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (11, 4, 5700, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (10, 4, 5401, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 0, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 8, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 6, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (10, 6, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (11, 6, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 7, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 3, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 1, 5401, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (10, 5, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 2, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 2, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 3, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 0, 5700, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 7, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 8, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 8, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 7, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 9, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 9, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 9, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 8, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 8, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (7, 10, 217, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 10, 217, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (9, 7, 5900, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 2, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 0, 2, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 7, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (11, 5, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 0, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (8, 0, 207, 1));
			// Twenty-one pairs. Every 5200 and every 5401 entry, seventeen in all, gets a single
			// ControllerBtn3 with 0, listed in no positional order. Each 5700 gets ControllerBtn4
			// with 0 plus ControllerBtn5 with 1. The 5900 at (9,7) gets none.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 6, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 10, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 11, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 11, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 3, 7));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 8, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 7, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 10, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 4, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 6, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 7, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 9, 3));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 9, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 9, 0));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 3, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 5, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 5, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 2, 7));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 11, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 2, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 1, 0));
			return creationData;
		}
		// Shop 90014: a 13 by 13 grid whose entries all lie within x 0 to 6 and y 0 to 7,
		// positioned symmetrically about column 3. Row 6 runs 7001, 7000, 5401, 7000, 7001 from x
		// 1 to 5. Row 5 runs from a 5200 at (0,5) to a 5200 at (6,5), with type 9, 5401 and an 11
		// between them. 5401, 207, 5700 and 208 entries fill the rows above.
		if (itemPrimaryType == 90014)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 13;
			creationData.m_mapHeight = 13;
			// Tracking (0,0) holds no entry in this layout.
			creationData.m_trackingX = 0;
			creationData.m_trackingY = 0;
			creationData.m_slotIndex = 0;
			// Thirty-two entries: 10 of 5401, 4 of 207, 4 of 5200, 2 each of 7000, 7001, type 9,
			// 208, 222 and 5700, and 1 each of 5900 and 11. The 7001 entries carry fourth value 3
			// at (1,6) and 0 at (5,6). The type 9 entries carry 1 at (1,5) and 0 at (5,5).
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 4, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 5, 5200, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (6, 5, 5200, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 2, 5900, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 6, 7000, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 6, 7001, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 6, 7001, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 6, 7000, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 6, 5401, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 0, 208, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 0, 208, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 5, 9, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 5, 9, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 5, 11, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 4, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 4, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 2, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 2, 5401, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 5700, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 1, 5700, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 5, 5401, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 5, 5401, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 3, 207, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (5, 3, 207, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 207, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 2, 207, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 7, 222, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 4, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 4, 5200, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 3, 222, 0));
			// Twenty-two pairs, all with third argument 0 except the ControllerBtn5 entries on the
			// two 5700s. All ten 5401 entries are referenced: most take ControllerBtn1 or
			// ControllerBtn3, while (2,5) and (4,5) take ControllerBtn2 and ControllerBtn0. The
			// inner 5200 entries and the 7000 entries take ControllerBtn3. The 7001 entries take
			// ControllerBtn2 and ControllerBtn0, and the outer 5200 entries take ControllerBtn0
			// and ControllerBtn2.
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 0, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 6, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 2, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 1, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 5, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 4, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 0, 1, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 0, 5, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 4, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 2, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 0, 1, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 0, 5, 2));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 5, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 5, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn4", null, 0, 1, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn5", null, 1, 1, 1));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn1", null, 0, 3, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 2, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 0, 4, 5));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 3, 6));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 2, 4));
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn3", null, 0, 4, 4));
			return creationData;
		}
		// Item numbers 90015 through 90029, fifteen values with both ends included, all receive
		// the same layout: the 5300 demo, built again on each call. A number such as 90020
		// therefore yields a 5 by 5 grid with 5300 entries at (0,0) and (4,0), equal in content to
		// getDemoBluePrint(5300) but a separate object.
		if (itemPrimaryType >= 90015 && itemPrimaryType <= 90029)
		{
			CustomCreationDataObject creationData = new CustomCreationDataObject ();
			creationData.m_mapWidth = 5;
			creationData.m_mapHeight = 5;
			creationData.m_trackingX = 2;
			creationData.m_trackingY = 1;
			creationData.m_slotIndex = 0;
			creationData.m_dataObjects = new List<PhysicsDataObject> ();
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 0, 5300, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (0, 1, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (1, 1, 4, 1));
			creationData.m_dataObjects.Add (new PhysicsDataObject (3, 1, 4, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 1, 4, 2));
			creationData.m_dataObjects.Add (new PhysicsDataObject (4, 1, 4, 3));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 2, 55, 0));
			creationData.m_dataObjects.Add (new PhysicsDataObject (2, 3, 54, 0));
			creationData.m_controllerPairs = new List<ControllerSystem.ControllerPair>();
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 0, 0)); 
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 0, 0)); 
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn2", null, 0, 4, 0)); 
			creationData.m_controllerPairs.Add(new ControllerSystem.ControllerPair("ControllerBtn0", null, 1, 4, 0)); 
			return creationData;
		}
		// Any number outside 90000 to 90029, for example 89999 or 90030, returns null.
		return null;
	}
}
