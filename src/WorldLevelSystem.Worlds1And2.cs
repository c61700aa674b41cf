/*
 * Fills a LevelSystem with hand-placed level layouts by appending one entry per level to each of
 * its parallel lists. The entries are map width and height; a triple of terrain type ids,
 * positions and rotations; the same triple for bio-primary objects and for platforms; rescue
 * positions and rotations; a countdown flag; a weather value; and a missions-completed flag. A
 * level is known only by its index, which is the number of levels already in those lists, so every
 * block must add exactly one entry to every list. The order of blocks, and of calls to these
 * methods, sets each layout's index. Z coordinates come from GameEngine statics, while X and Y are
 * literals.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class WorldLevelSystem {
	
	/// <summary>
	/// Appends three levels, each with empty terrain, bio and platform lists; only the second gets
	/// a rescue point. After the call every per-level list on levelSystem has grown by exactly
	/// three, so if the lists held n levels before, these blocks land at indexes n, n+1 and n+2.
	/// </summary>
	public void _preloadWorldLevel1(LevelSystem levelSystem){
		
		// (1)1 MAIN
		
		// [map size]
		int mapWidth = 5;
		// Width and height go to separate lists at the same index, so a 5 by 5 map adds one 5 to
		// m_mapWidths and one 5 to m_mapHeights.
		int mapHeight = 5;
		levelSystem.m_mapWidths.Add(mapWidth);
		levelSystem.m_mapHeights.Add(mapHeight);
		
		// [terrain]
		List<int> m_terrainTypes = new List<int>();
		// The empty lists are still appended so that m_terrainTypes, m_terrainPositions and
		// m_terrainRotations each gain an entry for this level. Leaving one out would shift every
		// later level one index earlier in that list only, out of step with the others.
		List<Vector3> m_terrainPositions = new List<Vector3>();
		List<Quaternion> m_terrainRotations = new List<Quaternion>();
		levelSystem.m_terrainTypes.Add(m_terrainTypes);
		levelSystem.m_terrainPositions.Add(m_terrainPositions);
		levelSystem.m_terrainRotations.Add(m_terrainRotations); 
		
		// [bio primary]
		List<int> m_bioPrimaryTypes = new List<int>();
		// Same rule as terrain: an empty triple keeps the bio lists matched to the level index.
		List<Vector3> m_bioPositions = new List<Vector3>();
		List<Quaternion> m_bioRotations = new List<Quaternion>();
		levelSystem.m_bioPrimaryTypes.Add(m_bioPrimaryTypes);
		levelSystem.m_bioPositions.Add(m_bioPositions);
		levelSystem.m_bioRotations.Add(m_bioRotations); 
		
		// [platform]
		List<int> m_platformTypes = new List<int>();
		// Platform data follows the same three-list pattern, and an empty triple is appended here
		// for the same reason.
		List<Vector3> m_platformPositions = new List<Vector3>();
		List<Quaternion> m_platformRotations = new List<Quaternion>();
		levelSystem.m_platformTypes.Add(m_platformTypes);
		levelSystem.m_platformPositions.Add(m_platformPositions);
		levelSystem.m_platformRotations.Add(m_platformRotations); 
		
		// [rescue point]
		List<Vector3> m_rescuePositions = new List<Vector3>();
		// Rescue data is a pair of lists with no type list. This level has no rescue point, so an
		// empty pair is appended rather than nothing.
		List<Quaternion> m_rescueRotations = new List<Quaternion>();
		levelSystem.m_rescuePositions.Add(m_rescuePositions);
		levelSystem.m_rescueRotations.Add(m_rescueRotations);
		
		// [special mission]
		levelSystem.m_countDownSimulation.Add(false);
		
		// [weather]
		levelSystem.m_weathers.Add (100);
		
		// missions
		levelSystem.m_bMissionsCompleted.Add(false);
		
		// (2)5 COMPLETE
		
		// [map size]
		mapWidth = 5;
		// Reassigning mapWidth and mapHeight does not change the earlier entries, because an int
		// is copied into the list by value.
		mapHeight = 5;
		levelSystem.m_mapWidths.Add(mapWidth);
		levelSystem.m_mapHeights.Add(mapHeight);
		
		// [terrain]
		m_terrainTypes = new List<int>();
		m_terrainPositions = new List<Vector3>();
		m_terrainRotations = new List<Quaternion>();
		levelSystem.m_terrainTypes.Add(m_terrainTypes);
		levelSystem.m_terrainPositions.Add(m_terrainPositions);
		levelSystem.m_terrainRotations.Add(m_terrainRotations); 
		
		// [bio primary]
		m_bioPrimaryTypes = new List<int>();
		m_bioPositions = new List<Vector3>();
		m_bioRotations = new List<Quaternion>();
		levelSystem.m_bioPrimaryTypes.Add(m_bioPrimaryTypes);
		levelSystem.m_bioPositions.Add(m_bioPositions);
		levelSystem.m_bioRotations.Add(m_bioRotations); 
		
		// [platform]
		m_platformTypes = new List<int>();
		m_platformPositions = new List<Vector3>();
		m_platformRotations = new List<Quaternion>();
		levelSystem.m_platformTypes.Add(m_platformTypes);
		levelSystem.m_platformPositions.Add(m_platformPositions);
		levelSystem.m_platformRotations.Add(m_platformRotations); 
		
		// [rescue point]
		m_rescuePositions = new List<Vector3>();
		m_rescueRotations = new List<Quaternion>();
		// This level's only rescue point sits at X -4.849113, Y 1.033431, with depth from
		// GameEngine.m_rescuePositionZ. The identity rotation (0,0,0,1) leaves it unrotated, and
		// index 0 of the position and rotation lists describes the same point.
		m_rescuePositions.Add(new Vector3(-4.849113f, 1.033431f, GameEngine.m_rescuePositionZ));
		m_rescueRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		levelSystem.m_rescuePositions.Add(m_rescuePositions);
		levelSystem.m_rescueRotations.Add(m_rescueRotations);
		
		// [special mission]
		levelSystem.m_countDownSimulation.Add(false);
		
		// [weather]
		levelSystem.m_weathers.Add (100);
		
		// missions
		levelSystem.m_bMissionsCompleted.Add(false);
		
		
		// (3)8 MOON
		
		// [map size]
		mapWidth = 5;
		// The third block repeats the first: a 5 by 5 map, all object lists empty and no rescue
		// point.
		mapHeight = 5;
		levelSystem.m_mapWidths.Add(mapWidth);
		levelSystem.m_mapHeights.Add(mapHeight);
		
		// [terrain]
		m_terrainTypes = new List<int>();
		m_terrainPositions = new List<Vector3>();
		m_terrainRotations = new List<Quaternion>();
		levelSystem.m_terrainTypes.Add(m_terrainTypes);
		levelSystem.m_terrainPositions.Add(m_terrainPositions);
		levelSystem.m_terrainRotations.Add(m_terrainRotations); 
		
		// [bio primary]
		m_bioPrimaryTypes = new List<int>();
		m_bioPositions = new List<Vector3>();
		m_bioRotations = new List<Quaternion>();
		levelSystem.m_bioPrimaryTypes.Add(m_bioPrimaryTypes);
		levelSystem.m_bioPositions.Add(m_bioPositions);
		levelSystem.m_bioRotations.Add(m_bioRotations); 
		
		// [platform]
		m_platformTypes = new List<int>();
		m_platformPositions = new List<Vector3>();
		m_platformRotations = new List<Quaternion>();
		levelSystem.m_platformTypes.Add(m_platformTypes);
		levelSystem.m_platformPositions.Add(m_platformPositions);
		levelSystem.m_platformRotations.Add(m_platformRotations); 
		
		// [rescue point]
		m_rescuePositions = new List<Vector3>();
		m_rescueRotations = new List<Quaternion>();
		levelSystem.m_rescuePositions.Add(m_rescuePositions);
		levelSystem.m_rescueRotations.Add(m_rescueRotations);
		
		// [special mission]
		levelSystem.m_countDownSimulation.Add(false);
		
		// [weather]
		levelSystem.m_weathers.Add (100);
		
		// missions
		levelSystem.m_bMissionsCompleted.Add(false);
	}
	
	
	/// <summary>
	/// Appends five levels with placed terrain, exactly one bio-primary entry each, and platforms
	/// in two of them. Map sizes are 5 by 5 for the first two levels and 9 by 9 for the last three,
	/// and weather is 100 except for 300 in the second level. Each block appends in the same
	/// pattern as _preloadWorldLevel1, so these levels continue the numbering from whatever count
	/// the lists already hold.
	/// </summary>
	public void _preloadWorldLevel2(LevelSystem levelSystem){
		
		// (1)2 FOREST
		
		// [map size]
		int mapWidth = 5;
		int mapHeight = 5;
		levelSystem.m_mapWidths.Add(mapWidth);
		levelSystem.m_mapHeights.Add(mapHeight);
		
		// [terrain]
		List<int> m_terrainTypes = new List<int>();
		List<Vector3> m_terrainPositions = new List<Vector3>();
		List<Quaternion> m_terrainRotations = new List<Quaternion>();
		
		// Each terrain piece takes three Add calls, one per list, in the same order. The type id
		// at index i pairs with the position and rotation at index i, so inserting or removing a
		// piece means editing all three lists together.
		m_terrainTypes.Add(10001);
		m_terrainPositions.Add(new Vector3(5.763823f, -10.89972f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		m_terrainTypes.Add(10049);
		m_terrainPositions.Add(new Vector3(-4.231679f, 0.342692f, GameEngine.m_terrainPositionZ));
		// Every rotation in this method turns about the Z axis only, in the form
		// (0,0,sin(a/2),cos(a/2)). Here sin -0.4205707 and cos 0.9072598 give a half-angle of
		// about 24.9 degrees, so the piece is turned about -49.7 degrees.
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.4205707f, 0.9072598f));
		
		m_terrainTypes.Add(10001);
		m_terrainPositions.Add(new Vector3(29.92328f, -11.67624f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		m_terrainTypes.Add(10049);
		m_terrainPositions.Add(new Vector3(18.94786f, -6.717374f, GameEngine.m_terrainPositionZ));
		// Here z 0.06449611 and w 0.997918 give a half-angle near 3.7 degrees, which is a turn of
		// about 7.4 degrees.
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.06449611f, 0.997918f));
	
		levelSystem.m_terrainTypes.Add(m_terrainTypes);
		levelSystem.m_terrainPositions.Add(m_terrainPositions);
		levelSystem.m_terrainRotations.Add(m_terrainRotations); 
		
		// [bio primary]
		List<int> m_bioPrimaryTypes = new List<int>();
		List<Vector3> m_bioPositions = new List<Vector3>();
		List<Quaternion> m_bioRotations = new List<Quaternion>();
		
		// One bio-primary entry of type 8000 at X 23.35654, unrotated. The same type id is used in
		// every level this method adds.
		m_bioPrimaryTypes.Add(8000);
		m_bioPositions.Add(new Vector3(23.35654f, -0.1747456f, GameEngine.m_bioPositionZ));
		m_bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		levelSystem.m_bioPrimaryTypes.Add(m_bioPrimaryTypes);
		levelSystem.m_bioPositions.Add(m_bioPositions);
		levelSystem.m_bioRotations.Add(m_bioRotations); 
		
		// [platform]
		List<int> m_platformTypes = new List<int>();
		List<Vector3> m_platformPositions = new List<Vector3>();
		List<Quaternion> m_platformRotations = new List<Quaternion>();
		
		m_platformTypes.Add(9500);
		// The platform's Z comes from GameEngine.m_bioPositionZ, the same value the bio entries
		// use, so changing that value moves platforms in depth as well.
		m_platformPositions.Add(new Vector3(15.49763f, 1.254176f, GameEngine.m_bioPositionZ));
		m_platformRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		levelSystem.m_platformTypes.Add(m_platformTypes);
		levelSystem.m_platformPositions.Add(m_platformPositions);
		levelSystem.m_platformRotations.Add(m_platformRotations); 
		
		// [rescue point]
		List<Vector3> m_rescuePositions = new List<Vector3>();
		List<Quaternion> m_rescueRotations = new List<Quaternion>();
		
		// Rescue pairs follow the same alignment as the triples: one position and one rotation per
		// point, added in step.
		m_rescuePositions.Add(new Vector3(35.4203f, -0.07449472f, GameEngine.m_rescuePositionZ));
		m_rescueRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		levelSystem.m_rescuePositions.Add(m_rescuePositions);
		levelSystem.m_rescueRotations.Add(m_rescueRotations);
		
		// [special mission]
		levelSystem.m_countDownSimulation.Add(false);
		
		// missions
		levelSystem.m_bMissionsCompleted.Add(false);
		
		// [weather]
		levelSystem.m_weathers.Add (100);
		
		// (2)45 AIRPORT
		
		// [map size]
		mapWidth = 5;
		// Within a block, the order in which the separate lists are appended does not matter; the
		// previous block adds the missions flag before the weather value. What matters is that
		// each list gets exactly one entry per level.
		mapHeight = 5;
		levelSystem.m_mapWidths.Add(mapWidth);
		levelSystem.m_mapHeights.Add(mapHeight);
		
		// [terrain]
		m_terrainTypes = new List<int>();
		m_terrainPositions = new List<Vector3>();
		m_terrainRotations = new List<Quaternion>();
		
		m_terrainTypes.Add(10000);
		m_terrainPositions.Add(new Vector3(6.826716f, -11.95844f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.01760262f, 0.9998451f));
		
		m_terrainTypes.Add(10042);
		m_terrainPositions.Add(new Vector3(-19.9763f, 2.001748f, GameEngine.m_terrainPositionZ));
		// Here z 0.8872764 and w 0.4612382 give a half-angle of about 62.5 degrees, a turn of
		// roughly 125 degrees.
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.8872764f, 0.4612382f));
		
		m_terrainTypes.Add(10001);
		m_terrainPositions.Add(new Vector3(-9.962307f, -10.91789f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.0376986f, 0.9992892f));
		
		m_terrainTypes.Add(10049);
		m_terrainPositions.Add(new Vector3(18.33361f, -3.14755f, GameEngine.m_terrainPositionZ));
		// A negative z gives a clockwise turn: -0.8399941 with w 0.5425955 is about -114.3
		// degrees.
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.8399941f, 0.5425955f));
	
		levelSystem.m_terrainTypes.Add(m_terrainTypes);
		levelSystem.m_terrainPositions.Add(m_terrainPositions);
		levelSystem.m_terrainRotations.Add(m_terrainRotations); 
		
		// [bio primary]
		m_bioPrimaryTypes = new List<int>();
		m_bioPositions = new List<Vector3>();
		m_bioRotations = new List<Quaternion>();
		
		m_bioPrimaryTypes.Add(8000);
		m_bioPositions.Add(new Vector3(14.89735f, -0.9812219f, GameEngine.m_bioPositionZ));
		// Here w is 0.02944874 and z is near 1, a turn of about 176.6 degrees, so this bio entry
		// is almost flipped half a turn.
		m_bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.9995663f, 0.02944874f));
		
		levelSystem.m_bioPrimaryTypes.Add(m_bioPrimaryTypes);
		levelSystem.m_bioPositions.Add(m_bioPositions);
		levelSystem.m_bioRotations.Add(m_bioRotations); 
		
		// [platform]
		m_platformTypes = new List<int>();
		m_platformPositions = new List<Vector3>();
		m_platformRotations = new List<Quaternion>();
		
		// No platform is placed in this level, but the empty triple is still appended so later
		// platform indexes stay matched to their levels.
		levelSystem.m_platformTypes.Add(m_platformTypes);
		levelSystem.m_platformPositions.Add(m_platformPositions);
		levelSystem.m_platformRotations.Add(m_platformRotations); 
		
		// [rescue point]
		m_rescuePositions = new List<Vector3>();
		m_rescueRotations = new List<Quaternion>();
		
		m_rescuePositions.Add(new Vector3(-6.65892f, 0.4126624f, GameEngine.m_rescuePositionZ));
		// A slight tilt of about -6.7 degrees.
		m_rescueRotations.Add(new Quaternion(0.0f, 0.0f, -0.05873219f, 0.9982738f));
		
		levelSystem.m_rescuePositions.Add(m_rescuePositions);
		levelSystem.m_rescueRotations.Add(m_rescueRotations);
		
		// [special mission]
		levelSystem.m_countDownSimulation.Add(false);
		
		// [weather]
		levelSystem.m_weathers.Add (300);
		
		// missions
		levelSystem.m_bMissionsCompleted.Add(false);
		
		// (3)47 DUNE
		
		// [map size]
		mapWidth = 9;
		// From this level on in this method, maps are 9 by 9 instead of 5 by 5.
		mapHeight = 9;
		levelSystem.m_mapWidths.Add(mapWidth);
		levelSystem.m_mapHeights.Add(mapHeight);
		
		// [terrain]
		m_terrainTypes = new List<int>();
		m_terrainPositions = new List<Vector3>();
		m_terrainRotations = new List<Quaternion>();
		
		m_terrainTypes.Add(10001);
		m_terrainPositions.Add(new Vector3(0.4929943f, -10.89784f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		m_terrainTypes.Add(10003);
		m_terrainPositions.Add(new Vector3(-27.96147f, -11.18295f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		m_terrainTypes.Add(10041);
		m_terrainPositions.Add(new Vector3(-12.84115f, -0.8500495f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		m_terrainTypes.Add(10042);
		m_terrainPositions.Add(new Vector3(16.11392f, -0.906033f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.03456337f, 0.9994025f));
		
		m_terrainTypes.Add(10000);
		m_terrainPositions.Add(new Vector3(26.68377f, -11.26837f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		m_terrainTypes.Add(10001);
		m_terrainPositions.Add(new Vector3(45.40281f, -8.260036f, GameEngine.m_terrainPositionZ));
		// Here z 0.1582207 gives a turn of about 18.2 degrees.
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.1582207f, 0.9874038f));
		
		m_terrainTypes.Add(10003);
		m_terrainPositions.Add(new Vector3(81.11144f, -0.8464742f, GameEngine.m_terrainPositionZ));
		// Here z -0.007453784 gives a turn under one degree, about -0.85 degrees.
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.007453784f, 0.9999722f));
		
		m_terrainTypes.Add(10000);
		m_terrainPositions.Add(new Vector3(61.62056f, -5.532629f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
	
		// The eight pieces are not listed in X order; each list keeps its insertion order, so
		// reading by index returns them in the order written above.
		levelSystem.m_terrainTypes.Add(m_terrainTypes);
		levelSystem.m_terrainPositions.Add(m_terrainPositions);
		levelSystem.m_terrainRotations.Add(m_terrainRotations); 
		
		// [bio primary]
		m_bioPrimaryTypes = new List<int>();
		m_bioPositions = new List<Vector3>();
		m_bioRotations = new List<Quaternion>();
		
		m_bioPrimaryTypes.Add(8000);
		m_bioPositions.Add(new Vector3(24.97498f, -0.09110928f, GameEngine.m_bioPositionZ));
		m_bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		levelSystem.m_bioPrimaryTypes.Add(m_bioPrimaryTypes);
		levelSystem.m_bioPositions.Add(m_bioPositions);
		levelSystem.m_bioRotations.Add(m_bioRotations); 
		
		// [platform]
		m_platformTypes = new List<int>();
		m_platformPositions = new List<Vector3>();
		m_platformRotations = new List<Quaternion>();
		
		// Two platforms, types 9101 and 9100, both unrotated; their types, positions and rotations
		// are added in the same order, so index 0 is the one at X -13.82063.
		m_platformTypes.Add(9101);
		m_platformPositions.Add(new Vector3(-13.82063f, 2.205673f, GameEngine.m_bioPositionZ));
		m_platformRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		m_platformTypes.Add(9100);
		m_platformPositions.Add(new Vector3(61.10493f, 8.524018f, GameEngine.m_bioPositionZ));
		m_platformRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		levelSystem.m_platformTypes.Add(m_platformTypes);
		levelSystem.m_platformPositions.Add(m_platformPositions);
		levelSystem.m_platformRotations.Add(m_platformRotations); 
		
		// [rescue point]
		m_rescuePositions = new List<Vector3>();
		m_rescueRotations = new List<Quaternion>();
		
		m_rescuePositions.Add(new Vector3(42.45647f, 2.778278f, GameEngine.m_rescuePositionZ));
		// The rescue point is tilted about 18.7 degrees, from z 0.1620848 and w 0.9867769.
		m_rescueRotations.Add(new Quaternion(0.0f, 0.0f, 0.1620848f, 0.9867769f));
		
		levelSystem.m_rescuePositions.Add(m_rescuePositions);
		levelSystem.m_rescueRotations.Add(m_rescueRotations);
		
		// [special mission]
		levelSystem.m_countDownSimulation.Add(false);
		
		// [weather]
		levelSystem.m_weathers.Add (100);
		
		// missions
		levelSystem.m_bMissionsCompleted.Add(false);
		
		// (4)48 ICE
		
		// [map size]
		mapWidth = 9;
		// The second 9 by 9 level; only the width and height lists change size here.
		mapHeight = 9;
		levelSystem.m_mapWidths.Add(mapWidth);
		levelSystem.m_mapHeights.Add(mapHeight);
		
		// [terrain]
		m_terrainTypes = new List<int>();
		m_terrainPositions = new List<Vector3>();
		m_terrainRotations = new List<Quaternion>();
		
		m_terrainTypes.Add(10002);
		m_terrainPositions.Add(new Vector3(4.362272f, -10.75889f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		m_terrainTypes.Add(10040);
		m_terrainPositions.Add(new Vector3(19.52753f, -0.3293095f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		m_terrainTypes.Add(10049);
		m_terrainPositions.Add(new Vector3(13.51009f, -1.504399f, GameEngine.m_terrainPositionZ));
		// Here z -0.9993381 with w 0.03637937 is a turn of about -175.8 degrees, close to a half
		// turn.
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.9993381f, 0.03637937f));
		
		m_terrainTypes.Add(10040);
		m_terrainPositions.Add(new Vector3(-5.989431f, 0.1488308f, GameEngine.m_terrainPositionZ));
		// Here z 0.9501432 and w 0.311814 give a half-angle of about 71.8 degrees, a turn of about
		// 143.7 degrees.
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.9501432f, 0.311814f));
		
		m_terrainTypes.Add(10000);
		m_terrainPositions.Add(new Vector3(33.852f, -10.66164f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		m_terrainTypes.Add(10049);
		m_terrainPositions.Add(new Vector3(39.55082f, 1.549687f, GameEngine.m_terrainPositionZ));
		// Here z 0.550863 gives a turn of about 66.9 degrees.
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.550863f, 0.8345957f));
		
		m_terrainTypes.Add(10049);
		m_terrainPositions.Add(new Vector3(35.03677f, -1.256898f, GameEngine.m_terrainPositionZ));
		// Here z 0.3495402 gives a turn of about 40.9 degrees; this piece shares type 10049 with
		// the one above.
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.3495402f, 0.9369214f));
	
		levelSystem.m_terrainTypes.Add(m_terrainTypes);
		levelSystem.m_terrainPositions.Add(m_terrainPositions);
		levelSystem.m_terrainRotations.Add(m_terrainRotations); 
		
		// [bio primary]
		m_bioPrimaryTypes = new List<int>();
		m_bioPositions = new List<Vector3>();
		m_bioRotations = new List<Quaternion>();
		
		m_bioPrimaryTypes.Add(8000);
		m_bioPositions.Add(new Vector3(36.01364f, 1.63801f, GameEngine.m_bioPositionZ));
		m_bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		levelSystem.m_bioPrimaryTypes.Add(m_bioPrimaryTypes);
		levelSystem.m_bioPositions.Add(m_bioPositions);
		levelSystem.m_bioRotations.Add(m_bioRotations); 
		
		// [platform]
		m_platformTypes = new List<int>();
		m_platformPositions = new List<Vector3>();
		m_platformRotations = new List<Quaternion>();
		
		// This level has no platforms, but the empty triple is still appended.
		levelSystem.m_platformTypes.Add(m_platformTypes);
		levelSystem.m_platformPositions.Add(m_platformPositions);
		levelSystem.m_platformRotations.Add(m_platformRotations); 
		
		// [rescue point]
		m_rescuePositions = new List<Vector3>();
		m_rescueRotations = new List<Quaternion>();
		
		m_rescuePositions.Add(new Vector3(9.237187f, 0.6313599f, GameEngine.m_rescuePositionZ));
		m_rescueRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		levelSystem.m_rescuePositions.Add(m_rescuePositions);
		levelSystem.m_rescueRotations.Add(m_rescueRotations);
		
		// [special mission]
		levelSystem.m_countDownSimulation.Add(false);
		
		// [weather]
		levelSystem.m_weathers.Add (100);
		
		// missions
		levelSystem.m_bMissionsCompleted.Add(false);
		
		// (5)50 METRO
		
		// [map size]
		mapWidth = 9;
		mapHeight = 9;
		levelSystem.m_mapWidths.Add(mapWidth);
		levelSystem.m_mapHeights.Add(mapHeight);
		
		// [terrain]
		m_terrainTypes = new List<int>();
		m_terrainPositions = new List<Vector3>();
		m_terrainRotations = new List<Quaternion>();
		
		m_terrainTypes.Add(10000);
		m_terrainPositions.Add(new Vector3(2.819954f, -11.50951f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		m_terrainTypes.Add(10040);
		m_terrainPositions.Add(new Vector3(17.56699f, -0.4126335f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.06583858f, 0.9978303f));
		
		m_terrainTypes.Add(10040);
		m_terrainPositions.Add(new Vector3(44.96696f, -1.425176f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		m_terrainTypes.Add(10003);
		m_terrainPositions.Add(new Vector3(30.42109f, -10.88153f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.04597078f, 0.9989428f));
		
		m_terrainTypes.Add(10006);
		m_terrainPositions.Add(new Vector3(57.263f, -11.19999f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.02325368f, 0.9997296f));
		
		m_terrainTypes.Add(10042);
		m_terrainPositions.Add(new Vector3(-5.089846f, -0.6981115f, GameEngine.m_terrainPositionZ));
		// Here z -0.4639347 and w 0.8858694 give a turn of about -55.3 degrees.
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.4639347f, 0.8858694f));
		
		m_terrainTypes.Add(10047);
		m_terrainPositions.Add(new Vector3(61.77619f, 0.7966853f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.03135052f, 0.9995085f));
		
		m_terrainTypes.Add(10047);
		m_terrainPositions.Add(new Vector3(62.64394f, 1.855275f, GameEngine.m_terrainPositionZ));
		// This piece and the previous one share type 10047 and sit about one unit apart in X, but
		// at about 3.6 and 113.7 degrees.
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.8371038f, 0.547044f));
		
		m_terrainTypes.Add(10049);
		m_terrainPositions.Add(new Vector3(35.27763f, -2.19698f, GameEngine.m_terrainPositionZ));
		m_terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
	
		levelSystem.m_terrainTypes.Add(m_terrainTypes);
		levelSystem.m_terrainPositions.Add(m_terrainPositions);
		levelSystem.m_terrainRotations.Add(m_terrainRotations); 
		
		// [bio primary]
		m_bioPrimaryTypes = new List<int>();
		m_bioPositions = new List<Vector3>();
		m_bioRotations = new List<Quaternion>();
		
		m_bioPrimaryTypes.Add(8000);
		m_bioPositions.Add(new Vector3(56.67396f, -0.03861117f, GameEngine.m_bioPositionZ));
		m_bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		levelSystem.m_bioPrimaryTypes.Add(m_bioPrimaryTypes);
		levelSystem.m_bioPositions.Add(m_bioPositions);
		levelSystem.m_bioRotations.Add(m_bioRotations); 
		
		// [platform]
		m_platformTypes = new List<int>();
		m_platformPositions = new List<Vector3>();
		m_platformRotations = new List<Quaternion>();
		
		levelSystem.m_platformTypes.Add(m_platformTypes);
		levelSystem.m_platformPositions.Add(m_platformPositions);
		levelSystem.m_platformRotations.Add(m_platformRotations); 
		
		// [rescue point]
		m_rescuePositions = new List<Vector3>();
		m_rescueRotations = new List<Quaternion>();
		
		m_rescuePositions.Add(new Vector3(25.87735f, 0.8952367f, GameEngine.m_rescuePositionZ));
		// The rescue point tilts about -3.2 degrees, from z -0.02755817.
		m_rescueRotations.Add(new Quaternion(0.0f, 0.0f, -0.02755817f, 0.9996203f));
		
		levelSystem.m_rescuePositions.Add(m_rescuePositions);
		levelSystem.m_rescueRotations.Add(m_rescueRotations);
		
		// [special mission]
		levelSystem.m_countDownSimulation.Add(false);
		
		// missions
		levelSystem.m_bMissionsCompleted.Add(false);
		
		// [weather]
		levelSystem.m_weathers.Add (100);
	}
	
}
