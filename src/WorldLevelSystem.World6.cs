/*
 * Appends the map data for five consecutive levels to the per-level lists held by the LevelSystem
 * that is passed in. Each level runs the same sequence: map width and height, then terrain,
 * creature, platform and rescue entries, then a countdown flag, a weather value and a
 * mission-completed flag. Every levelSystem list receives exactly one entry per level, so the
 * lists stay index-aligned and position k in any of them describes the same level. The indices
 * these levels occupy depend on how many entries the lists already hold when this method runs, so
 * call order against other preload methods matters.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 此处罗列每关之地图预载数据
/// </summary>
public partial class WorldLevelSystem
{
	/// <summary>
	/// Writes only into levelSystem's lists and returns nothing; it does not clear them first, so a
	/// second call appends five more levels rather than replacing these. The caller must have
	/// created every list touched below, or the first Add on a missing one throws.
	/// </summary>
	public void _preloadWorldLevel6(LevelSystem levelSystem)
	{
		// Level 1 of five. Levels 1 to 4 are 7 by 7 and level 5 is 9 by 9; each pair of values is
		// read back by level index, not by name.
		int mapWidth = 7;
		int mapHeight = 7;
		
		// Width and height are appended as a pair before anything else in the level so that
		// m_mapWidths[k] and m_mapHeights[k] belong to the same level as the terrain list added a
		// few lines later.
		levelSystem.m_mapWidths.Add(mapWidth);
		levelSystem.m_mapHeights.Add(mapHeight);
		
		//地形
		List<int> terrainTypes = new List<int>();
		// Terrain uses three parallel lists: entry i of types, positions and rotations together
		// describe one piece, so every piece must add to all three in the same order or later
		// pieces get the wrong position or rotation.
		List<Vector3> terrainPositions = new List<Vector3>();
		List<Quaternion> terrainRotations = new List<Quaternion>();
		
		// Type ids are used exactly as written; the same id may appear more than once in a level,
		// and each occurrence places an independent piece.
		terrainTypes.Add (10015);
		// Only x and y vary per piece; z comes from GameEngine.m_terrainPositionZ, so every
		// terrain piece in every level sits at one shared depth that is changed in a single place.
		terrainPositions.Add (new Vector3 (3.565476f,-12.21667f,GameEngine.m_terrainPositionZ));
		// A quaternion of (0, 0, 0, 1) is the identity, so this piece keeps the orientation it was
		// authored with.
		terrainRotations.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes.Add (10067);
		terrainPositions.Add (new Vector3 (10.0278f,-5.64541f,GameEngine.m_terrainPositionZ));
		// Every rotation in this method has zero x and y, so it turns only about the z axis by
		// 2·atan2(z, w). Here 2·atan2(0.0636, 0.9980) is about 7.3 degrees counter-clockwise.
		terrainRotations.Add (new Quaternion (0f, 0f, 0.06363552f, 0.9979732f));
		
		terrainTypes.Add (10068);
		terrainPositions.Add (new Vector3 (9.339286f,-1.578571f,GameEngine.m_terrainPositionZ));
		terrainRotations.Add (new Quaternion (0f, 0f, -0.1205369f, 0.9927089f));
		
		terrainTypes.Add (10060);
		terrainPositions.Add (new Vector3 (50.22029f,-11.57124f,GameEngine.m_terrainPositionZ));
		terrainRotations.Add (new Quaternion (0f, 0f, 0.1380475f, 0.9904256f));
		
		terrainTypes.Add (10050);
		terrainPositions.Add (new Vector3 (43.47321f,-7.925758f,GameEngine.m_terrainPositionZ));
		terrainRotations.Add (new Quaternion (0f, 0f, 0.1311477f, 0.9913629f));
		
		terrainTypes.Add (10047);
		terrainPositions.Add (new Vector3 (51.58014f,-2.187625f,GameEngine.m_terrainPositionZ));
		terrainRotations.Add (new Quaternion (0f, 0f, 0.1071938f, 0.9942381f));
		
		terrainTypes.Add (10049);
		terrainPositions.Add (new Vector3 (57.86169f,1.197068f,GameEngine.m_terrainPositionZ));
		terrainRotations.Add (new Quaternion (0f, 0f, 0.3296965f, 0.944087f));
		
		terrainTypes.Add (10042);
		terrainPositions.Add (new Vector3 (-5.131114f,-3.639922f,GameEngine.m_terrainPositionZ));
		terrainRotations.Add (new Quaternion (0f, 0f, -0.07767855f, 0.9969785f));
		
		terrainTypes.Add (10066);
		terrainPositions.Add (new Vector3 (-28.86815f,-6.368957f,GameEngine.m_terrainPositionZ));
		// A negative z part gives a clockwise turn: 2·atan2(-0.5566, 0.8307) is about -67.7
		// degrees.
		terrainRotations.Add (new Quaternion (0f, 0f, -0.5566494f, 0.8307475f));
		
		terrainTypes.Add (10065);
		terrainPositions.Add (new Vector3 (-38.21341f,-5.476093f,GameEngine.m_terrainPositionZ));
		// With z near -1 and w near 0 the angle is 2·atan2(-0.99995, 0.0102), roughly -178.8
		// degrees, so this piece is almost upside down.
		terrainRotations.Add (new Quaternion (0f, 0f,  -0.9999478f, 0.01021613f));
		
		terrainTypes.Add (10064);
		terrainPositions.Add (new Vector3 (-27.07439f,-18.20182f,GameEngine.m_terrainPositionZ));
		terrainRotations.Add (new Quaternion (0f, 0f, -0.9977054f, 0.06770477f));
		
		terrainTypes.Add (10058);
		terrainPositions.Add (new Vector3 (-31.96111f,-8.141716f,GameEngine.m_terrainPositionZ));
		terrainRotations.Add (new Quaternion (0f, 0f, -0.3886412f, 0.9213892f));
		
		terrainTypes.Add (10070);
		terrainPositions.Add (new Vector3 (55.08767f,-0.434535f,GameEngine.m_terrainPositionZ));
		terrainRotations.Add (new Quaternion (0f, 0f, 0.03419854f, 0.9994151f));
		
		terrainTypes.Add (10072);
		terrainPositions.Add (new Vector3 (69.60577f,-4.605057f,GameEngine.m_terrainPositionZ));
		terrainRotations.Add (new Quaternion (0f, 0f, -0.06995151f, 0.9975504f));
		
		// Each inner list is added to the outer list as a whole, so m_terrainTypes[k] holds all 14
		// terrain types of this level rather than a flat run mixed with other levels.
		levelSystem.m_terrainTypes.Add (terrainTypes);
		levelSystem.m_terrainPositions.Add (terrainPositions);
		levelSystem.m_terrainRotations.Add (terrainRotations);
		
		//生物
		List<int> bioPrimaryTypes = new List<int>();
		// Creature entries follow the same three-list rule as terrain; this level adds 3 of them.
		List<Vector3> bioPositions = new List<Vector3>();
		List<Quaternion> bioRotations = new List<Quaternion>();
		
		// Creature type ids sit in a different numeric range from terrain ids, and they are placed
		// as listed, one creature per entry.
		bioPrimaryTypes.Add (8002);
		// Creature depth comes from GameEngine.m_bioPositionZ, a separate value from the terrain
		// depth, so creatures and terrain can be layered independently.
		bioPositions.Add (new Vector3 (58.50067f,4.24726f,GameEngine.m_bioPositionZ));
		bioRotations.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		bioPrimaryTypes.Add (8003);
		bioPositions.Add (new Vector3 (65.50067f,-18.24726f,GameEngine.m_bioPositionZ));
		bioRotations.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		bioPrimaryTypes.Add (8000);
		bioPositions.Add (new Vector3 (45.50067f,3.24726f,GameEngine.m_bioPositionZ));
		bioRotations.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		// Appended in the same slot order as terrain, so index k in the creature lists matches
		// index k in the terrain lists.
		levelSystem.m_bioPrimaryTypes.Add (bioPrimaryTypes);
		levelSystem.m_bioPositions.Add (bioPositions);
		levelSystem.m_bioRotations.Add (bioRotations);
		
		//平台
		List<int> platformTypes = new List<int>();
		// Level 1 is the only level in this method with a platform entry.
		List<Vector3> platformPositions = new List<Vector3>();
		List<Quaternion> platformRotations = new List<Quaternion>();
		
		platformTypes.Add (9500);
		// Platform depth is taken from GameEngine.m_bioPositionZ, the same value used for
		// creatures, not from a separate platform value.
		platformPositions.Add (new Vector3 (16.3f,2f,GameEngine.m_bioPositionZ));
		platformRotations.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		// These three Adds hold the level's slot in the platform lists; the inner lists may be
		// empty, but the outer entry itself must be present.
		levelSystem.m_platformTypes.Add (platformTypes);
		levelSystem.m_platformPositions.Add (platformPositions);
		levelSystem.m_platformRotations.Add (platformRotations);
		
		//援救
		List<Vector3> rescuePositions = new List<Vector3> ();
		// Rescue entries have no type list, only position and rotation, and each level in this
		// method adds exactly one.
		List<Quaternion> rescueRotations = new List<Quaternion> ();
		
		// Rescue depth comes from its own GameEngine.m_rescuePositionZ value.
		rescuePositions.Add (new Vector3 (5.023521f,-0.4096833f,GameEngine.m_rescuePositionZ));
		// A turn of 2·atan2(-0.0454, 0.9990), about -5.2 degrees.
		rescueRotations.Add (new Quaternion (0f, 0f, -0.04536348f, 0.9989706f));

		// Appending positions and rotations together keeps the two rescue lists the same length
		// after every level.
		levelSystem.m_rescuePositions.Add (rescuePositions);
		levelSystem.m_rescueRotations.Add (rescueRotations);
		
		// Every level in this method sets this flag to false; it is appended per level so the list
		// keeps one entry per level.
		levelSystem.m_countDownSimulation.Add (false);
		// The weather value is stored as given. The five levels here use 100, 100, 200, 100 and
		// 300.
		levelSystem.m_weathers.Add (100);
		
		// Each level starts not completed. This Add is the last one for a level, so after it every
		// per-level list has grown by exactly one.
		levelSystem.m_bMissionsCompleted.Add(false);

		// Level 2. It repeats level 1's sequence with new values, and the same rules about
		// parallel lists and slot order apply.
		int mapWidth2 = 7;
		int mapHeight2 = 7;
		
		// This pair becomes the slot right after level 1's pair, so level 2's index is level 1's
		// index plus one in every list.
		levelSystem.m_mapWidths.Add(mapWidth2);
		levelSystem.m_mapHeights.Add(mapHeight2);
		
		//地形
		List<int> terrainTypes2 = new List<int>();
		List<Vector3> terrainPositions2 = new List<Vector3>();
		List<Quaternion> terrainRotations2 = new List<Quaternion>();
		
		terrainTypes2.Add (10002);
		terrainPositions2.Add (new Vector3 (2.732144f,-10.68572f,GameEngine.m_terrainPositionZ));
		terrainRotations2.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		// Type 10067 also appears in level 1 but with a different position and rotation; ids can
		// be reused freely across levels.
		terrainTypes2.Add (10067);
		terrainPositions2.Add (new Vector3 (12.49405f,-2.590483f,GameEngine.m_terrainPositionZ));
		// A small clockwise tilt: 2·atan2(-0.0246, 0.9997), about -2.8 degrees.
		terrainRotations2.Add (new Quaternion (0f, 0f, -0.02460678f, 0.9996972f));
		
		terrainTypes2.Add (10068);
		terrainPositions2.Add (new Vector3 (12.16667f,0.1178539f,GameEngine.m_terrainPositionZ));
		terrainRotations2.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes2.Add (10071);
		terrainPositions2.Add (new Vector3 (51.0303f,-3.542863f,GameEngine.m_terrainPositionZ));
		terrainRotations2.Add (new Quaternion (0f, 0f, -0.00832265f, 0.9999654f));
		
		terrainTypes2.Add (10012);
		terrainPositions2.Add (new Vector3 (72.88788f,-10.14796f,GameEngine.m_terrainPositionZ));
		terrainRotations2.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes2.Add (10048);
		terrainPositions2.Add (new Vector3 (46.24146f,-4.675475f,GameEngine.m_terrainPositionZ));
		terrainRotations2.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes2.Add (10061);
		terrainPositions2.Add (new Vector3 (70.20833f,-1.738798f,GameEngine.m_terrainPositionZ));
		terrainRotations2.Add (new Quaternion (0f, 0f, -0.1126186f, 0.9936383f));
		
		terrainTypes2.Add (10056);
		terrainPositions2.Add (new Vector3 (70.40258f,7.660472f,GameEngine.m_terrainPositionZ));
		// With z near 1 and w near 0.08 the turn is 2·atan2(0.9967, 0.0809), about 170.7 degrees.
		terrainRotations2.Add (new Quaternion (0f, 0f, 0.9967257f, 0.0808572f));
		
		// Level 2 adds 8 terrain entries.
		levelSystem.m_terrainTypes.Add (terrainTypes2);
		levelSystem.m_terrainPositions.Add (terrainPositions2);
		levelSystem.m_terrainRotations.Add (terrainRotations2);
		
		//生物
		List<int> bioPrimaryTypes2 = new List<int>();
		// Level 2 has a single creature.
		List<Vector3> bioPositions2 = new List<Vector3>();
		List<Quaternion> bioRotations2 = new List<Quaternion>();
		
		bioPrimaryTypes2.Add (8003);
		bioPositions2.Add (new Vector3 (73.61468f,1.040475f,GameEngine.m_bioPositionZ));
		bioRotations2.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		levelSystem.m_bioPrimaryTypes.Add (bioPrimaryTypes2);
		levelSystem.m_bioPositions.Add (bioPositions2);
		levelSystem.m_bioRotations.Add (bioRotations2);
		
		//平台
		List<int> platformTypes2 = new List<int>();
		// Level 2 has no platforms, but the empty lists are still created.
		List<Vector3> platformPositions2 = new List<Vector3>();
		List<Quaternion> platformRotations2 = new List<Quaternion>();
		
		// Adding the empty lists keeps the platform lists the same length as the others; without
		// them level 3's platforms would be read back as level 2's.
		levelSystem.m_platformTypes.Add (platformTypes2);
		levelSystem.m_platformPositions.Add (platformPositions2);
		levelSystem.m_platformRotations.Add (platformRotations2);
		
		//援救
		List<Vector3> rescuePositions2 = new List<Vector3> ();
		List<Quaternion> rescueRotations2 = new List<Quaternion> ();
		
		// Level 2's single rescue point.
		rescuePositions2.Add (new Vector3 (21.03537f,-0.2689903f,GameEngine.m_rescuePositionZ));
		rescueRotations2.Add (new Quaternion (0f, 0f, -0.08494201f, 0.9963859f));

		levelSystem.m_rescuePositions.Add (rescuePositions2);
		levelSystem.m_rescueRotations.Add (rescueRotations2);
		
		// Same per-level trailer as level 1: countdown false, weather 100, not completed.
		levelSystem.m_countDownSimulation.Add (false);
		levelSystem.m_weathers.Add (100);
		
		levelSystem.m_bMissionsCompleted.Add(false);

		// Level 3, again 7 by 7.
		int mapWidth3 = 7;
		int mapHeight3 = 7;
		
		levelSystem.m_mapWidths.Add(mapWidth3);
		levelSystem.m_mapHeights.Add(mapHeight3);
		
		//地形
		List<int> terrainTypes3 = new List<int>();
		List<Vector3> terrainPositions3 = new List<Vector3>();
		List<Quaternion> terrainRotations3 = new List<Quaternion>();
		
		terrainTypes3.Add (10067);
		terrainPositions3.Add (new Vector3 (-1.958334f,-2.709524f,GameEngine.m_terrainPositionZ));
		terrainRotations3.Add (new Quaternion (0f, 0f, -0.006387439f, 0.9999796f));
		
		terrainTypes3.Add (10064);
		terrainPositions3.Add (new Vector3 (43.38451f,-3.928974f,GameEngine.m_terrainPositionZ));
		terrainRotations3.Add (new Quaternion (0f, 0f, 0.0496746f, 0.9987655f));
		
		// This is the second 10064 in a row, with a different position and a rotation near 180
		// degrees; both pieces are kept as separate entries.
		terrainTypes3.Add (10064);
		terrainPositions3.Add (new Vector3 (34.84237f,-13.33319f,GameEngine.m_terrainPositionZ));
		// 2·atan2(-0.99998, 0.0055) is about -179.4 degrees.
		terrainRotations3.Add (new Quaternion (0f, 0f, -0.9999847f, 0.005524444f));
		
		terrainTypes3.Add (10065);
		terrainPositions3.Add (new Vector3 (44.07158f,-21.89078f,GameEngine.m_terrainPositionZ));
		terrainRotations3.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes3.Add (10057);
		terrainPositions3.Add (new Vector3 (39.37784f,-4.915994f,GameEngine.m_terrainPositionZ));
		terrainRotations3.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes3.Add (10059);
		terrainPositions3.Add (new Vector3 (47.56604f,-5.413183f,GameEngine.m_terrainPositionZ));
		terrainRotations3.Add (new Quaternion (0f, 0f, -0.09016594f, 0.9959268f));
		
		terrainTypes3.Add (10066);
		terrainPositions3.Add (new Vector3 (58.0894f,-9.775892f,GameEngine.m_terrainPositionZ));
		terrainRotations3.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes3.Add (10007);
		terrainPositions3.Add (new Vector3 (-13.87503f,-10.50712f,GameEngine.m_terrainPositionZ));
		terrainRotations3.Add (new Quaternion (0f, 0f, -0.007192832f, 0.9999741f));
		
		terrainTypes3.Add (10069);
		terrainPositions3.Add (new Vector3 (-21.16621f,0.8024153f,GameEngine.m_terrainPositionZ));
		terrainRotations3.Add (new Quaternion (0f, 0f, -0.005450956f, 0.9999852f));
		
		terrainTypes3.Add (10057);
		terrainPositions3.Add (new Vector3 (-4.113092f,-0.6857171f,GameEngine.m_terrainPositionZ));
		terrainRotations3.Add (new Quaternion (0f, 0f, -0.1927484f, 0.9812482f));
		
		terrainTypes3.Add (10071);
		terrainPositions3.Add (new Vector3 (-33.53839f,-3.814066f,GameEngine.m_terrainPositionZ));
		terrainRotations3.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes3.Add (10056);
		terrainPositions3.Add (new Vector3 (41.04568f,-1.682682f,GameEngine.m_terrainPositionZ));
		terrainRotations3.Add (new Quaternion (0f, 0f, -0.5084943f, 0.8610654f));
		
		terrainTypes3.Add (10065);
		terrainPositions3.Add (new Vector3 (49.14071f,-11.61497f,GameEngine.m_terrainPositionZ));
		// Both z and w are negative here. Because q and -q give the same rotation, this equals (0,
		// 0, 0.817, 0.577), a turn of 2·atan2(0.817, 0.577), about 109.6 degrees.
		terrainRotations3.Add (new Quaternion (0f, 0f, -0.8170336f, -0.5765899f));
		
		// Level 3 adds 13 terrain entries.
		levelSystem.m_terrainTypes.Add (terrainTypes3);
		levelSystem.m_terrainPositions.Add (terrainPositions3);
		levelSystem.m_terrainRotations.Add (terrainRotations3);
		
		//生物
		List<int> bioPrimaryTypes3 = new List<int>();
		// Level 3 adds 2 creatures.
		List<Vector3> bioPositions3 = new List<Vector3>();
		List<Quaternion> bioRotations3 = new List<Quaternion>();
		
		bioPrimaryTypes3.Add (8001);
		bioPositions3.Add (new Vector3 (-34.01458f,-1.611685f,GameEngine.m_bioPositionZ));
		bioRotations3.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		bioPrimaryTypes3.Add (8000);
		bioPositions3.Add (new Vector3 (60.01458f,0.611685f,GameEngine.m_bioPositionZ));
		bioRotations3.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		levelSystem.m_bioPrimaryTypes.Add (bioPrimaryTypes3);
		levelSystem.m_bioPositions.Add (bioPositions3);
		levelSystem.m_bioRotations.Add (bioRotations3);
		
		//平台
		List<int> platformTypes3 = new List<int>();
		List<Vector3> platformPositions3 = new List<Vector3>();
		List<Quaternion> platformRotations3 = new List<Quaternion>();
		
		// Empty platform lists again fill level 3's slot so the indices stay aligned.
		levelSystem.m_platformTypes.Add (platformTypes3);
		levelSystem.m_platformPositions.Add (platformPositions3);
		levelSystem.m_platformRotations.Add (platformRotations3);
		
		//援救
		List<Vector3> rescuePositions3 = new List<Vector3> ();
		List<Quaternion> rescueRotations3 = new List<Quaternion> ();
		
		// Level 3's single rescue point.
		rescuePositions3.Add (new Vector3 (3.089285f,-0.03095186f,GameEngine.m_rescuePositionZ));
		rescueRotations3.Add (new Quaternion (0f, 0f, -0.05864713f, 0.9982788f));

		levelSystem.m_rescuePositions.Add (rescuePositions3);
		levelSystem.m_rescueRotations.Add (rescueRotations3);
		
		levelSystem.m_countDownSimulation.Add (false);
		// Level 3 is the only level here with weather value 200.
		levelSystem.m_weathers.Add (200);
		
		levelSystem.m_bMissionsCompleted.Add(false);

		// Level 4, the last 7 by 7 level in this method.
		int mapWidth4 = 7;
		int mapHeight4 = 7;
		
		levelSystem.m_mapWidths.Add(mapWidth4);
		levelSystem.m_mapHeights.Add(mapHeight4);
		
		//地形
		List<int> terrainTypes4 = new List<int>();
		List<Vector3> terrainPositions4 = new List<Vector3>();
		List<Quaternion> terrainRotations4 = new List<Quaternion>();
		
		terrainTypes4.Add (10067);
		terrainPositions4.Add (new Vector3 (-25.27879f,-0.8158342f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, -0.1184781f, 0.9929567f));
		
		terrainTypes4.Add (10068);
		terrainPositions4.Add (new Vector3 (-23.23482f,1.228972f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, -0.1261217f, 0.9920148f));
		
		terrainTypes4.Add (10056);
		terrainPositions4.Add (new Vector3 (-26.6872f,-0.9436491f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes4.Add (10058);
		terrainPositions4.Add (new Vector3 (-31.50864f,-10.58651f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, 0.3920574f, 0.9199408f));
		
		terrainTypes4.Add (10059);
		terrainPositions4.Add (new Vector3 (-34.83229f,-9.006415f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, 0.330385f, 0.9438463f));
		
		terrainTypes4.Add (10065);
		terrainPositions4.Add (new Vector3 (46.70526f,-24.84534f,GameEngine.m_terrainPositionZ));
		// A negative w again. Negating gives (0, 0, 0.557, 0.831), a turn of about 67.7 degrees.
		terrainRotations4.Add (new Quaternion (0f, 0f, -0.5567017f, -0.8307125f));
		
		terrainTypes4.Add (10064);
		terrainPositions4.Add (new Vector3 (57.30053f,-28.06162f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, -0.1545246f, 0.9879889f));
		
		terrainTypes4.Add (10066);
		terrainPositions4.Add (new Vector3 (60.92509f,-26.42469f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, 0.3276822f, 0.944788f));
		
		terrainTypes4.Add (10046);
		terrainPositions4.Add (new Vector3 (40.35962f,-28.15088f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		// A second 10046 placed far from the first along x; duplicates are separate entries.
		terrainTypes4.Add (10046);
		terrainPositions4.Add (new Vector3 (70.75675f,-28.38899f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes4.Add (10041);
		terrainPositions4.Add (new Vector3 (61.9688f,-28.2997f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, -0.1479428f, 0.9889959f));
		
		terrainTypes4.Add (10050);
		terrainPositions4.Add (new Vector3 (80.6272f,-29.43267f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes4.Add (10070);
		terrainPositions4.Add (new Vector3 (-5.84816f,-4.05499f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes4.Add (10072);
		terrainPositions4.Add (new Vector3 (-14.71337f,-20.85333f,GameEngine.m_terrainPositionZ));
		// Negating gives (0, 0, -0.216, 0.976), a turn of 2·atan2(-0.216, 0.976), about -25
		// degrees.
		terrainRotations4.Add (new Quaternion (0f, 0f, 0.2164171f, -0.9763011f));
		
		terrainTypes4.Add (10056);
		terrainPositions4.Add (new Vector3 (82.07747f,-26.94861f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, -0.9669016f, 0.2551495f));
		
		terrainTypes4.Add (10058);
		terrainPositions4.Add (new Vector3 (-28.76298f,-19.16706f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, -0.4964266f, 0.8680788f));
		
		terrainTypes4.Add (10058);
		terrainPositions4.Add (new Vector3 (16.89951f,-8.590051f,GameEngine.m_terrainPositionZ));
		// Negating gives (0, 0, -0.737, 0.676), a turn of about -95 degrees.
		terrainRotations4.Add (new Quaternion (0f, 0f, 0.7372366f, -0.6756347f));
		
		terrainTypes4.Add (10049);
		terrainPositions4.Add (new Vector3 (19.67634f,-10.05568f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes4.Add (10047);
		terrainPositions4.Add (new Vector3 (19.05152f,-20.32232f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, -0.9645231f, 0.2639987f));
		
		terrainTypes4.Add (10073);
		terrainPositions4.Add (new Vector3 (48.76925f,-7.396479f,GameEngine.m_terrainPositionZ));
		terrainRotations4.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		// Level 4 adds 20 terrain entries.
		levelSystem.m_terrainTypes.Add (terrainTypes4);
		levelSystem.m_terrainPositions.Add (terrainPositions4);
		levelSystem.m_terrainRotations.Add (terrainRotations4);
		
		//生物
		List<int> bioPrimaryTypes4 = new List<int>();
		List<Vector3> bioPositions4 = new List<Vector3>();
		List<Quaternion> bioRotations4 = new List<Quaternion>();
		
		bioPrimaryTypes4.Add (8002);
		// This creature's y of about 14.7 is well above the terrain y values in this level, which
		// lie between about -29.4 and 1.2.
		bioPositions4.Add (new Vector3 (42.81961f,14.66424f,GameEngine.m_bioPositionZ));
		bioRotations4.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		bioPrimaryTypes4.Add (8003);
		bioPositions4.Add (new Vector3 (-6.3718f,-2.697457f,GameEngine.m_bioPositionZ));
		bioRotations4.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		bioPrimaryTypes4.Add (8005);
		bioPositions4.Add (new Vector3 (78.80546f,0.5586644f,GameEngine.m_bioPositionZ));
		bioRotations4.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		bioPrimaryTypes4.Add (8000);
		bioPositions4.Add (new Vector3 (80.3718f,-10.697457f,GameEngine.m_bioPositionZ));
		bioRotations4.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		levelSystem.m_bioPrimaryTypes.Add (bioPrimaryTypes4);
		levelSystem.m_bioPositions.Add (bioPositions4);
		levelSystem.m_bioRotations.Add (bioRotations4);
		
		//平台
		List<int> platformTypes4 = new List<int>();
		List<Vector3> platformPositions4 = new List<Vector3>();
		List<Quaternion> platformRotations4 = new List<Quaternion>();
		
		// Empty platform slot for level 4.
		levelSystem.m_platformTypes.Add (platformTypes4);
		levelSystem.m_platformPositions.Add (platformPositions4);
		levelSystem.m_platformRotations.Add (platformRotations4);
		
		//援救
		List<Vector3> rescuePositions4 = new List<Vector3> ();
		List<Quaternion> rescueRotations4 = new List<Quaternion> ();
		
		// Level 4's single rescue point.
		rescuePositions4.Add (new Vector3 (-19.53677f,0.6543576f,GameEngine.m_rescuePositionZ));
		rescueRotations4.Add (new Quaternion (0f, 0f, -0.1531278f, 0.9882064f));

		levelSystem.m_rescuePositions.Add (rescuePositions4);
		levelSystem.m_rescueRotations.Add (rescueRotations4);
		
		// Level 4's trailer matches levels 1 and 2.
		levelSystem.m_countDownSimulation.Add (false);
		levelSystem.m_weathers.Add (100);
		
		levelSystem.m_bMissionsCompleted.Add(false);

		// Level 5 is larger than the others at 9 by 9, and it has the most terrain.
		int mapWidth5 = 9;
		int mapHeight5 = 9;
		
		levelSystem.m_mapWidths.Add(mapWidth5);
		levelSystem.m_mapHeights.Add(mapHeight5);
		
		//地形
		List<int> terrainTypes5 = new List<int>();
		List<Vector3> terrainPositions5 = new List<Vector3>();
		List<Quaternion> terrainRotations5 = new List<Quaternion>();
		
		terrainTypes5.Add (10074);
		terrainPositions5.Add (new Vector3 (23.58f,-5.142158f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes5.Add (10024);
		terrainPositions5.Add (new Vector3 (-28.66066f,-11.44757f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes5.Add (10069);
		terrainPositions5.Add (new Vector3 (-20.02152f,-0.9777361f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes5.Add (10061);
		terrainPositions5.Add (new Vector3 (-35.35851f,-0.5866826f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes5.Add (10049);
		terrainPositions5.Add (new Vector3 (-31.39708f,-2.072243f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes5.Add (10065);
		terrainPositions5.Add (new Vector3 (-24.32317f,-11.20102f,GameEngine.m_terrainPositionZ));
		// 2·atan2(0.925, 0.379), about 135.4 degrees.
		terrainRotations5.Add (new Quaternion (0f, 0f, 0.9252098f, 0.379456f));
		
		terrainTypes5.Add (10066);
		terrainPositions5.Add (new Vector3 (38.61354f,-29.04335f,GameEngine.m_terrainPositionZ));
		// 2·atan2(-0.836, 0.548), about -113.5 degrees.
		terrainRotations5.Add (new Quaternion (0f, 0f, -0.8362951f, 0.5482797f));
		
		terrainTypes5.Add (10066);
		terrainPositions5.Add (new Vector3 (50.22069f,-24.75764f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0.5276273f, 0.8494759f));
		
		terrainTypes5.Add (10057);
		terrainPositions5.Add (new Vector3 (43.79212f,-27.19811f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes5.Add (10056);
		terrainPositions5.Add (new Vector3 (34.26831f,-27.01954f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, -0.257259f, 0.9663425f));
		
		terrainTypes5.Add (10070);
		terrainPositions5.Add (new Vector3 (69.93057f,-3.932765f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes5.Add (10067);
		terrainPositions5.Add (new Vector3 (31.09752f,-28.57566f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0.9791888f, 0.2029516f));
		
		terrainTypes5.Add (10068);
		terrainPositions5.Add (new Vector3 (49.00399f,-25.89413f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, -0.4785016f, 0.8780867f));
		
		terrainTypes5.Add (10060);
		terrainPositions5.Add (new Vector3 (48.4741f,-23.46605f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, -0.8221455f, 0.5692775f));
		
		terrainTypes5.Add (10057);
		terrainPositions5.Add (new Vector3 (65.51013f,-1.919532f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, -0.9733275f, 0.2294204f));
		
		terrainTypes5.Add (10056);
		terrainPositions5.Add (new Vector3 (57.16951f,1.480666f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes5.Add (10049);
		terrainPositions5.Add (new Vector3 (39.60468f,-0.5433707f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes5.Add (10042);
		terrainPositions5.Add (new Vector3 (40.55707f,7.315658f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes5.Add (10065);
		terrainPositions5.Add (new Vector3 (63.19904f,-1.155318f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes5.Add (10059);
		terrainPositions5.Add (new Vector3 (46.14605f,5.045258f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0.9033582f, 0.4288868f));
		
		terrainTypes5.Add (10066);
		terrainPositions5.Add (new Vector3 (82.39528f,-26.62983f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0.6157226f, 0.787963f));
		
		terrainTypes5.Add (10057);
		terrainPositions5.Add (new Vector3 (76.97864f,-28.53465f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes5.Add (10056);
		terrainPositions5.Add (new Vector3 (65.10363f,-10.37994f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0.9961182f, 0.08802613f));
		
		terrainTypes5.Add (10065);
		terrainPositions5.Add (new Vector3 (73.3973f,-13.70551f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes5.Add (10065);
		terrainPositions5.Add (new Vector3 (79.24342f,-23.61527f,GameEngine.m_terrainPositionZ));
		// Negating gives (0, 0, 0.883, 0.469), a turn of about 124 degrees.
		terrainRotations5.Add (new Quaternion (0f, 0f, -0.8829676f, -0.4694341f));
		
		terrainTypes5.Add (10057);
		terrainPositions5.Add (new Vector3 (3.547094f,-2.663786f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, -0.1613536f, 0.9868967f));
		
		terrainTypes5.Add (10059);
		terrainPositions5.Add (new Vector3 (8.898417f,-4.869298f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0.1937394f, 0.9810531f));
		
		terrainTypes5.Add (10060);
		terrainPositions5.Add (new Vector3 (8.049272f,-1.530809f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes5.Add (10057);
		terrainPositions5.Add (new Vector3 (20.09173f,-2.636992f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, -0.1870471f, 0.982351f));
		
		terrainTypes5.Add (10049);
		terrainPositions5.Add (new Vector3 (34.18774f,-3.19086f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, -0.9797719f, 0.2001175f));
		
		terrainTypes5.Add (10070);
		terrainPositions5.Add (new Vector3 (31.95237f,-2.441636f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		terrainTypes5.Add (10056);
		terrainPositions5.Add (new Vector3 (-15.57768f,-5.253366f,GameEngine.m_terrainPositionZ));
		terrainRotations5.Add (new Quaternion (0f, 0f, -0.1540018f, 0.9880706f));
		
		// Level 5 adds 32 terrain entries, the longest inner lists this method creates.
		levelSystem.m_terrainTypes.Add (terrainTypes5);
		levelSystem.m_terrainPositions.Add (terrainPositions5);
		levelSystem.m_terrainRotations.Add (terrainRotations5);
		
		//生物
		List<int> bioPrimaryTypes5 = new List<int>();
		// Level 5 adds 4 creatures.
		List<Vector3> bioPositions5 = new List<Vector3>();
		List<Quaternion> bioRotations5 = new List<Quaternion>();
		
		bioPrimaryTypes5.Add (8005);
		bioPositions5.Add (new Vector3 (70.0799f,-2.712564f,GameEngine.m_bioPositionZ));
		bioRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		bioPrimaryTypes5.Add (8001);
		bioPositions5.Add (new Vector3 (50.43966f,8.028417f,GameEngine.m_bioPositionZ));
		bioRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		bioPrimaryTypes5.Add (8003);
		bioPositions5.Add (new Vector3 (38.14816f,9.218038f,GameEngine.m_bioPositionZ));
		bioRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		bioPrimaryTypes5.Add (8000);
		// This creature is given a whole-number y of -25, which puts it among the terrain pieces
		// placed around y = -23 to -29 in this level.
		bioPositions5.Add (new Vector3 (46.14816f,-25f,GameEngine.m_bioPositionZ));
		bioRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));
		
		levelSystem.m_bioPrimaryTypes.Add (bioPrimaryTypes5);
		levelSystem.m_bioPositions.Add (bioPositions5);
		levelSystem.m_bioRotations.Add (bioRotations5);
		
		//平台
		List<int> platformTypes5 = new List<int>();
		List<Vector3> platformPositions5 = new List<Vector3>();
		List<Quaternion> platformRotations5 = new List<Quaternion>();
		
		// Empty platform slot for level 5, the last level here.
		levelSystem.m_platformTypes.Add (platformTypes5);
		levelSystem.m_platformPositions.Add (platformPositions5);
		levelSystem.m_platformRotations.Add (platformRotations5);
		
		//援救
		List<Vector3> rescuePositions5 = new List<Vector3> ();
		List<Quaternion> rescueRotations5 = new List<Quaternion> ();
		
		// Level 5's rescue point uses the identity rotation, unlike the tilted rescue points of
		// levels 1 to 4.
		rescuePositions5.Add (new Vector3 (-23.79113f,-0.3469971f,GameEngine.m_rescuePositionZ));
		rescueRotations5.Add (new Quaternion (0f, 0f, 0f, 1f));

		levelSystem.m_rescuePositions.Add (rescuePositions5);
		levelSystem.m_rescueRotations.Add (rescueRotations5);
		
		levelSystem.m_countDownSimulation.Add (false);
		// Level 5 is the only level here with weather value 300.
		levelSystem.m_weathers.Add (300);
		
		// After this Add, every per-level list on levelSystem has grown by exactly five entries
		// since the call began.
		levelSystem.m_bMissionsCompleted.Add(false);
	}
}
