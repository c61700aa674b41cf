/*
 * Appends five fully hard-coded level definitions to the lists held by the LevelSystem passed in.
 * Each level is written as one block in the same fixed order. First comes the map size. Then
 * terrain, bio and platform pieces follow, each as three parallel lists of type codes, positions
 * and rotations. Then come rescue positions and rotations, and finally a countdown flag, a weather
 * value and a missions-completed flag. Every block appends exactly one entry to each of the
 * sixteen level lists, so entry k of every list comes from the same block. Nothing is cleared or
 * checked first, so the new levels land after whatever those lists already hold.
 */
using UnityEngine;
using System.Collections.Generic;
public partial class WorldLevelSystem {

    /// <summary>
    /// Mutates the given LevelSystem in place and returns nothing. A null argument throws a
    /// NullReferenceException at the first levelSystem.m_mapWidths access, before anything is
    /// appended. Calling it twice appends the five levels twice, because no list is cleared or
    /// searched. The first new level's index equals m_mapWidths.Count on entry, provided the
    /// sixteen lists already had equal lengths.
    /// </summary>
    public void _preloadWorldLevel9(LevelSystem levelSystem){

		// Map size for the first level. Width and height are both 5 here, and every block in this
		// method uses a square size, in order 5, 9, 9, 11 and 5.
		int levelWidth = 5;
		int levelHeight = 5;
		// Width and height live in separate lists, so they must be appended together. Skipping one
		// would pair every later level's height with the wrong width.
		levelSystem.m_mapWidths.Add( levelWidth);
		levelSystem.m_mapHeights.Add( levelHeight);

		// Three parallel lists describe the terrain pieces: position i and rotation i belong to
		// the type at index i. Each row below adds to all three on one line so their counts stay
		// equal.
		List<int> terrainTypes = new List<int>();
		List<Vector3> terrainPositions = new List<Vector3>();
		List<Quaternion> terrainQuaternions = new List<Quaternion>();
		
		// Each position takes its z from GameEngine.m_terrainPositionZ as read at the moment this
		// method runs. Only x and y differ between pieces. Vector3 is a struct, so the stored z is
		// a copy, and later changes to that static do not move pieces already recorded here.
		terrainTypes.Add (10019); terrainPositions.Add (new Vector3 (53.32359f, -7.610262f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add (new Quaternion (0.0f, 0.0f, 0.0f, 1.0f));
		terrainTypes.Add (10017); terrainPositions.Add (new Vector3 (4.017413f, -10.5166f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add (new Quaternion (0.0f, 0.0f, 0.0f, 1.0f));
		// All rotations have zero x and y, so each is a turn about the z axis by 2·atan2(z, w).
		// For (0, 0, 0.9163857, 0.4002967) that is 2·acos(0.4003) ≈ 2·66.4° ≈ 132.8°
		// counterclockwise. The identity (0, 0, 0, 1) on most rows means no turn.
		terrainTypes.Add (10049); terrainPositions.Add (new Vector3 (42.57531f, 3.418415f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add (new Quaternion (0.0f, 0.0f, 0.9163857f, 0.4002967f));
		// A negative z turns the other way. asin(-0.4173395) gives a half-angle of about -24.7°,
		// so this piece is turned about -49.3°, that is 49.3° clockwise.
		terrainTypes.Add (10050); terrainPositions.Add (new Vector3 (28.43014f, -22.2678f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add (new Quaternion (0.0f, 0.0f, -0.4173395f, 0.9087507f));
			// A type code may repeat within one level. 10049 appears here and again further down
			// with its own position and rotation, and each row becomes a separate entry in all
			// three lists.
			terrainTypes.Add (10049);	terrainPositions.Add(new Vector3(23.52419f, -29.90821f, GameEngine.m_terrainPositionZ));	terrainQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		terrainTypes.Add (10047); terrainPositions.Add (new Vector3 (30.70737f, -29.06314f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add (new Quaternion (0.0f, 0.0f, 0.0f, 1.0f));
		terrainTypes.Add (10045); terrainPositions.Add (new Vector3 (-1.66989f, -17.15412f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add (new Quaternion (0.0f, 0.0f, 0.9598592f, 0.2804824f));
		terrainTypes.Add (10064); terrainPositions.Add (new Vector3 (86.8415f, -2.488292f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add (new Quaternion (0.0f, 0.0f, 0.0f, 1.0f));
		terrainTypes.Add (10065); terrainPositions.Add (new Vector3 (80.91088f, 5.244265f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add (new Quaternion (0.0f, 0.0f, 0.8227875f, 0.5683492f));
		terrainTypes.Add (10066); terrainPositions.Add (new Vector3 (65.16727f, 1.599108f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add (new Quaternion (0.0f, 0.0f, -0.4137728f, 0.9103802f));
		// Type 10064 occurs for the second time in this block. (0, 0, -0.9395131, 0.3425129) has a
		// half-angle of about -70.0°, so it is turned roughly -139.9°.
		terrainTypes.Add (10064); terrainPositions.Add (new Vector3 (80.32678f, -10.80009f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add (new Quaternion (0.0f, 0.0f, -0.9395131f, 0.3425129f));
		terrainTypes.Add (10041); terrainPositions.Add (new Vector3 (82.63921f, 4.779897f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add (new Quaternion (0.0f, 0.0f, 0.0f, 1.0f));
		terrainTypes.Add (10032); terrainPositions.Add (new Vector3 (-28.95111f, -7.296873f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add (new Quaternion (0.0f, 0.0f, 0.0f, 1.0f));
		terrainTypes.Add (10047); terrainPositions.Add (new Vector3 (-23.98654f, 4.733778f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add (new Quaternion (0.0f, 0.0f, 0.0f, 1.0f));
			terrainTypes.Add (10049);	terrainPositions.Add(new Vector3(-35.1876f, 3.896702f, GameEngine.m_terrainPositionZ));	terrainQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
			terrainTypes.Add (10049);	terrainPositions.Add(new Vector3(-3.690495f, -1.703567f, GameEngine.m_terrainPositionZ));	terrainQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		// This is the seventeenth and last terrain row of the first level, so each of the three
		// terrain lists holds 17 entries when handed over below.
		terrainTypes.Add (10061); terrainPositions.Add (new Vector3 (51.02733f, 5.212558f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add (new Quaternion (0.0f, 0.0f, 0.0f, 1.0f));

		// The local list objects themselves are added, not copies, so the LevelSystem now holds
		// references to them. Any later change through these locals would show up in the stored
		// level.
		levelSystem.m_terrainTypes.Add( terrainTypes);
		levelSystem.m_terrainPositions.Add( terrainPositions );
		levelSystem.m_terrainRotations.Add( terrainQuaternions );
		
		// Bio entries use the same three-list layout but take their z from
		// GameEngine.m_bioPositionZ. All five bio rows of this level carry the identity rotation.
		List<int> bioPrimaryTypes = new List<int>();
		List<Vector3> bioPositions = new List<Vector3>();
		List<Quaternion> bioQuaternions = new List<Quaternion>();
		
		bioPrimaryTypes.Add (8006);	bioPositions.Add(new Vector3(38.5944f, -0.7283663f, GameEngine.m_bioPositionZ));	bioQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		bioPrimaryTypes.Add (8004);	bioPositions.Add(new Vector3(4.074447f, -17.92692f, GameEngine.m_bioPositionZ));	bioQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		bioPrimaryTypes.Add (8000);	bioPositions.Add(new Vector3(65.59305f, 7.412516f, GameEngine.m_bioPositionZ));	bioQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		bioPrimaryTypes.Add (8002);	bioPositions.Add(new Vector3(-30.18718f, 5.409443f, GameEngine.m_bioPositionZ));	bioQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		bioPrimaryTypes.Add (8003);	bioPositions.Add(new Vector3(23.36012f, 0.3193507f, GameEngine.m_bioPositionZ));	bioQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

		// Appended right after terrain, so this level's bio lists get the same index in the
		// LevelSystem as its terrain lists and its map size.
		levelSystem.m_bioPrimaryTypes.Add( bioPrimaryTypes);
		levelSystem.m_bioPositions.Add( bioPositions );
		levelSystem.m_bioRotations.Add( bioQuaternions );
		
		// Platform entries follow the same three-list layout. Their positions take z from
		// GameEngine.m_bioPositionZ, so platforms sit at the same depth as the bio entries.
		List<int> platformTypes = new List<int>();
		List<Vector3> platformPositions = new List<Vector3>();
		List<Quaternion> platformQuaternions = new List<Quaternion>();
		
		platformTypes.Add (9000);	platformPositions.Add(new Vector3(21.48805f, -1.377816f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		// (0, 0, 0.2124424, 0.9771736) has a half-angle of asin(0.2124) ≈ 12.3°, so this platform
		// is tilted about 24.5° counterclockwise.
		platformTypes.Add (9000);	platformPositions.Add(new Vector3(25.25299f, -0.5697187f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.2124424f, 0.9771736f));
		// Here z is near -1 and w near 0.1. The half-angle is atan2(-0.995, 0.0994) ≈ -84.3°, so
		// the platform is turned about -168.6°, close to upside down.
		platformTypes.Add (9001);	platformPositions.Add(new Vector3(28.78012f, 0.4998068f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, -0.9950489f, 0.09938619f));
		platformTypes.Add (9000);	platformPositions.Add(new Vector3(15.94451f, -1.26071f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		platformTypes.Add (9001);	platformPositions.Add(new Vector3(30.83703f, 8.858124f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.1402154f, 0.9901211f));
		platformTypes.Add (9001);	platformPositions.Add(new Vector3(40.96523f, 7.368652f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, -0.5782262f, 0.8158765f));
		platformTypes.Add (9000);	platformPositions.Add(new Vector3(41.06803f, -2.529758f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		platformTypes.Add (9000);	platformPositions.Add(new Vector3(37.08621f, -2.47685f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		platformTypes.Add (9000);	platformPositions.Add(new Vector3(65.32648f, 5.732462f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.09513703f, 0.9954642f));
		platformTypes.Add (9000);	platformPositions.Add(new Vector3(68.96729f, 5.29904f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, -0.2726292f, 0.9621192f));
		platformTypes.Add (9001);	platformPositions.Add(new Vector3(-17.02706f, 6.633956f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		platformTypes.Add (9001);	platformPositions.Add(new Vector3(-6.88354f, 5.866051f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, -0.5794496f, 0.8150081f));
		platformTypes.Add (9000);	platformPositions.Add(new Vector3(-13.20287f, 6.486396f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		platformTypes.Add (9000);	platformPositions.Add(new Vector3(-6.050596f, 2.177449f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, -0.6350746f, 0.7724509f));

		// The first level's three platform lists hold 14 entries each when they are appended here.
		levelSystem.m_platformTypes.Add( platformTypes);
		levelSystem.m_platformPositions.Add( platformPositions );
		levelSystem.m_platformRotations.Add( platformQuaternions );
		
		// Rescue points have positions and rotations but no type list. Every level in this method
		// defines exactly one, with its z taken from GameEngine.m_rescuePositionZ.
		List<Vector3> rescuePositions = new List<Vector3>();
		List<Quaternion> rescueQuaternions = new List<Quaternion> ();
		
		rescuePositions.Add( new Vector3(82.40163f, 7.47211f, GameEngine.m_rescuePositionZ));	rescueQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		
		// Rescue lists are appended together after platforms, which keeps this level at the same
		// index across every list filled so far.
		levelSystem.m_rescuePositions.Add( rescuePositions );
		levelSystem.m_rescueRotations.Add( rescueQuaternions );
		
		
		// The last three per-level values are single entries, not lists. The countdown flag is
		// false for all five levels in this method.
		levelSystem.m_countDownSimulation.Add (false);
		// Weather is stored as a plain integer per level. This method uses 100, 100, 200, 300 and
		// 100 for its five levels in order.
		levelSystem.m_weathers.Add (100);
		
		// Each level is appended with its missions-completed flag set to false; this method never
		// appends true. This closes the first level's block: all sixteen lists have grown by one.
		levelSystem.m_bMissionsCompleted.Add (false);
		 
		

        // The second level starts here with a 9 by 9 map. The same locals are reused for width and
        // height; being ints, the values already appended are unaffected.
        levelWidth = 9;
        levelHeight = 9;
        levelSystem.m_mapWidths.Add( levelWidth );
        levelSystem.m_mapHeights.Add( levelHeight );

        // Fresh lists are needed here. Calling Clear on the old ones would also empty the first
        // level's terrain, because the LevelSystem holds those very list objects.
        terrainTypes = new List<int>();
        terrainPositions = new List<Vector3>();
        terrainQuaternions = new List<Quaternion>();

        // Terrain rows in this level mix rotated and unrotated pieces. Types such as 10000 and
        // 10001 appear here, and the codes are stored exactly as written.
        terrainTypes.Add(10000); terrainPositions.Add(new Vector3(38.9813f, -11.31896f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        terrainTypes.Add(10039); terrainPositions.Add(new Vector3(-28.48741f, -12.5374f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.06273108f, 0.9980305f));
        terrainTypes.Add(10050); terrainPositions.Add(new Vector3(2.388914f, -4.194152f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        terrainTypes.Add(10060); terrainPositions.Add(new Vector3(-8.072279f, -2.216382f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.1638704f, 0.9864819f));
        terrainTypes.Add(10059); terrainPositions.Add(new Vector3(-7.120842f, -2.775767f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        terrainTypes.Add(10057); terrainPositions.Add(new Vector3(-21.04509f, -1.764419f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        terrainTypes.Add(10058); terrainPositions.Add(new Vector3(64.67054f, -3.005126f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.08092737f, 0.99672f));
        terrainTypes.Add(10060); terrainPositions.Add(new Vector3(70.98145f, 8.727275f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.2264772f, 0.9740165f));
        // Both z and w are negative here. A quaternion and its negation give the same rotation, so
        // this equals (0, 0, 0.1918186, 0.9814304), a turn of about 2·11.06° ≈ 22.1°.
        terrainTypes.Add(10041); terrainPositions.Add(new Vector3(75.6772f, 18.5072f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.1918186f, -0.9814304f));
        terrainTypes.Add(10001); terrainPositions.Add(new Vector3(81.74832f, -4.080758f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        terrainTypes.Add(10049); terrainPositions.Add(new Vector3(-24.71578f, 0.1093585f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        terrainTypes.Add(10049); terrainPositions.Add(new Vector3(71.43698f, 17.61758f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.9950171f, 0.09970446f));
        // (0, 0, -0.9996245, 0.02740529) has a half-angle of about -88.4°, so this piece is turned
        // roughly -176.9°, nearly a half turn.
        terrainTypes.Add(10042); terrainPositions.Add(new Vector3(82.05396f, 17.57112f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.9996245f, 0.02740529f));

        // The second level hands over 13 terrain rows per list.
        levelSystem.m_terrainTypes.Add(terrainTypes);
        levelSystem.m_terrainPositions.Add(terrainPositions);
        levelSystem.m_terrainRotations.Add(terrainQuaternions);

        // New bio lists are created for the same ownership reason as the terrain lists above.
        bioPrimaryTypes = new List<int>();
        bioPositions = new List<Vector3>();
        bioQuaternions = new List<Quaternion>();

        // All six bio rows of this level use the identity rotation, as in the first level.
        bioPrimaryTypes.Add(8000); bioPositions.Add(new Vector3(33.57226f, 8.311859f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8001); bioPositions.Add(new Vector3(39.9139f, 1.953548f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8002); bioPositions.Add(new Vector3(46.37851f, 8.37794f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8003); bioPositions.Add(new Vector3(39.92018f, 15.26606f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8005); bioPositions.Add(new Vector3(-29.38283f, -0.6168779f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8004); bioPositions.Add(new Vector3(-8.543272f, 0.8760319f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_bioPrimaryTypes.Add(bioPrimaryTypes);
        levelSystem.m_bioPositions.Add(bioPositions);
        levelSystem.m_bioRotations.Add(bioQuaternions);

        platformTypes = new List<int>();
        platformPositions = new List<Vector3>();
        platformQuaternions = new List<Quaternion>();

        // Platform codes here include 9100 alongside 9000 and 9001. Each is appended exactly as
        // written, together with its position and rotation.
        platformTypes.Add(9100); platformPositions.Add(new Vector3(39.9325f, 2.727226f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        // Negative w again: this negates to (0, 0, 0.9998873, 0.01501615). That gives a half-angle
        // of about 89.1° and a turn of about 178.3°.
        platformTypes.Add(9001); platformPositions.Add(new Vector3(21.94035f, -0.2529706f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.9998873f, -0.01501615f));
        platformTypes.Add(9001); platformPositions.Add(new Vector3(25.93173f, 7.211253f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        platformTypes.Add(9000); platformPositions.Add(new Vector3(18.28594f, -0.5049013f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.1018814f, 0.9947966f));
        platformTypes.Add(9001); platformPositions.Add(new Vector3(-15.46108f, 3.831433f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.03857838f, 0.9992556f));
        platformTypes.Add(9001); platformPositions.Add(new Vector3(-12.13017f, 3.468464f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.9968956f, -0.07873488f));
        platformTypes.Add(9000); platformPositions.Add(new Vector3(51.24247f, -2.449569f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.1620539f, 0.986782f));
        platformTypes.Add(9001); platformPositions.Add(new Vector3(60.31661f, -3.983635f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.9868262f, 0.1617836f));
        platformTypes.Add(9000); platformPositions.Add(new Vector3(65.01981f, 0.08653593f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.2564817f, 0.9665491f));
        platformTypes.Add(9000); platformPositions.Add(new Vector3(68.18238f, 2.583994f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.3994328f, 0.9167625f));
        platformTypes.Add(9000); platformPositions.Add(new Vector3(89.71099f, 20.24291f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.2736032f, 0.9618427f));

        // The second level hands over 11 platform rows per list.
        levelSystem.m_platformTypes.Add(platformTypes);
        levelSystem.m_platformPositions.Add(platformPositions);
        levelSystem.m_platformRotations.Add(platformQuaternions);

        rescuePositions = new List<Vector3>();
        rescueQuaternions = new List<Quaternion>();

        // A single rescue point with identity rotation, as in the first level.
        rescuePositions.Add(new Vector3(85.44035f, 7.406998f, GameEngine.m_rescuePositionZ)); rescueQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_rescuePositions.Add(rescuePositions);
        levelSystem.m_rescueRotations.Add(rescueQuaternions);


        levelSystem.m_countDownSimulation.Add(false);
        // Weather 100 again for the second level. The third level below switches to 200.
        levelSystem.m_weathers.Add(100);

        levelSystem.m_bMissionsCompleted.Add(false);

        // Third level: another 9 by 9 map, built by the same sequence of appends as the two before
        // it.
        levelWidth = 9;
        levelHeight = 9;
        levelSystem.m_mapWidths.Add(levelWidth);
        levelSystem.m_mapHeights.Add(levelHeight);

        terrainTypes = new List<int>();
        terrainPositions = new List<Vector3>();
        terrainQuaternions = new List<Quaternion>();

        // The first terrain row is already rotated. (0, 0, 0.03393467, 0.999424) is a small turn
        // of about 2·1.94° ≈ 3.9°.
        terrainTypes.Add(10000); terrainPositions.Add(new Vector3(-0.5480289f, -12.09431f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.03393467f, 0.999424f));
        terrainTypes.Add(10001); terrainPositions.Add(new Vector3(-32.86341f, -3.882494f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.1824605f, 0.9832132f));
        terrainTypes.Add(10045); terrainPositions.Add(new Vector3(38f, -12.68182f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.9986134f, 0.05264275f));
        terrainTypes.Add(10051); terrainPositions.Add(new Vector3(47.29488f, -18.2268f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.3170467f, 0.94841f));
        terrainTypes.Add(10052); terrainPositions.Add(new Vector3(58.16885f, -22.01101f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        // Here w = cos 67.5° and z = -sin 67.5°, so the half-angle is -67.5° and the piece is
        // turned exactly -135°.
        terrainTypes.Add(10058); terrainPositions.Add(new Vector3(65.87932f, -3.427679f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.9238722f, 0.3827012f));
        terrainTypes.Add(10056); terrainPositions.Add(new Vector3(31.91064f, -7.389749f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        terrainTypes.Add(10007); terrainPositions.Add(new Vector3(85.82378f, -9.890796f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        terrainTypes.Add(10064); terrainPositions.Add(new Vector3(-9.851059f, -13.35553f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.9088162f, 0.4171968f));
        terrainTypes.Add(10066); terrainPositions.Add(new Vector3(10.32202f, -14.51197f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        terrainTypes.Add(10065); terrainPositions.Add(new Vector3(-20.69392f, -8.424287f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        terrainTypes.Add(10058); terrainPositions.Add(new Vector3(-31.87769f, 4.451871f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.9057005f, 0.4239182f));
        terrainTypes.Add(10056); terrainPositions.Add(new Vector3(85.33635f, 3.554425f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.9047334f, 0.4259783f));
        terrainTypes.Add(10046); terrainPositions.Add(new Vector3(68.27144f, -2.734386f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.9813111f, 0.192428f));

        // The third level hands over 14 terrain rows per list.
        levelSystem.m_terrainTypes.Add(terrainTypes);
        levelSystem.m_terrainPositions.Add(terrainPositions);
        levelSystem.m_terrainRotations.Add(terrainQuaternions);

        bioPrimaryTypes = new List<int>();
        bioPositions = new List<Vector3>();
        bioQuaternions = new List<Quaternion>();

        bioPrimaryTypes.Add(8001); bioPositions.Add(new Vector3(65.37458f, -19.6896f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        // Type 8006 repeats on four consecutive rows at different positions. Each row becomes its
        // own bio entry.
        bioPrimaryTypes.Add(8006); bioPositions.Add(new Vector3(-18.84039f, 13.55235f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8006); bioPositions.Add(new Vector3(-27.29688f, 9.787609f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8006); bioPositions.Add(new Vector3(-31.03935f, 17.74822f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8006); bioPositions.Add(new Vector3(-22.59136f, 22.06455f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8002); bioPositions.Add(new Vector3(-13.91771f, 9.89567f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_bioPrimaryTypes.Add(bioPrimaryTypes);
        levelSystem.m_bioPositions.Add(bioPositions);
        levelSystem.m_bioRotations.Add(bioQuaternions);

        platformTypes = new List<int>();
        platformPositions = new List<Vector3>();
        platformQuaternions = new List<Quaternion>();

        // This block has 12 platforms, several with large turns. (0, 0, -0.6884807, 0.7252546) has
        // a half-angle of about -43.5°, roughly a quarter turn clockwise (about -87°).
        platformTypes.Add(9001); platformPositions.Add(new Vector3(-10.63785f, 6.689612f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.6884807f, 0.7252546f));
        platformTypes.Add(9100); platformPositions.Add(new Vector3(-26.61827f, 10.34179f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.1809396f, 0.9834942f));
        platformTypes.Add(9001); platformPositions.Add(new Vector3(-8.711077f, -0.3414739f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.751074f, 0.6602181f));
        platformTypes.Add(9000); platformPositions.Add(new Vector3(-2.754842f, -1.397355f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.08620688f, 0.9962773f));
        platformTypes.Add(9000); platformPositions.Add(new Vector3(5.100179f, -0.9908609f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        // (0, 0, -0.008030705, 0.9999678) is under one degree of turn, about -0.92°, yet it is
        // stored as given like any other row.
        platformTypes.Add(9000); platformPositions.Add(new Vector3(9.107672f, -0.9926012f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.008030705f, 0.9999678f));
        platformTypes.Add(9001); platformPositions.Add(new Vector3(15.04869f, -2.80089f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.6866434f, 0.7269945f));
        platformTypes.Add(9000); platformPositions.Add(new Vector3(24.04114f, -11.16982f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.2052736f, 0.9787046f));
        platformTypes.Add(9000); platformPositions.Add(new Vector3(27.91361f, -12.01658f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.01695679f, 0.9998562f));
        platformTypes.Add(9000); platformPositions.Add(new Vector3(-9.730904f, 3.198403f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.5348616f, 0.8449396f));
        platformTypes.Add(9001); platformPositions.Add(new Vector3(82.50989f, 7.81236f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.5211797f, 0.853447f));
        platformTypes.Add(9100); platformPositions.Add(new Vector3(67.76111f, 4.611059f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.189468f, 0.9818869f));

        levelSystem.m_platformTypes.Add(platformTypes);
        levelSystem.m_platformPositions.Add(platformPositions);
        levelSystem.m_platformRotations.Add(platformQuaternions);

        rescuePositions = new List<Vector3>();
        rescueQuaternions = new List<Quaternion>();

        // The third level's single rescue point again uses the identity rotation.
        rescuePositions.Add(new Vector3(79.36417f, 1.50897f, GameEngine.m_rescuePositionZ)); rescueQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_rescuePositions.Add(rescuePositions);
        levelSystem.m_rescueRotations.Add(rescueQuaternions);


        levelSystem.m_countDownSimulation.Add(false);
        // Weather 200 for the third level.
        levelSystem.m_weathers.Add(200);

        levelSystem.m_bMissionsCompleted.Add(false);

        // Fourth level: an 11 by 11 map, the largest size in this method.
        levelWidth = 11;
        levelHeight = 11;
        levelSystem.m_mapWidths.Add(levelWidth);
        levelSystem.m_mapHeights.Add(levelHeight);

        terrainTypes = new List<int>();
        terrainPositions = new List<Vector3>();
        terrainQuaternions = new List<Quaternion>();

        terrainTypes.Add(10000); terrainPositions.Add(new Vector3(31.44545f, -7.398211f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        terrainTypes.Add(10001); terrainPositions.Add(new Vector3(60.59306f, -7.575594f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        terrainTypes.Add(10015); terrainPositions.Add(new Vector3(-14.09683f, -6.268309f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.1005827f, 0.9949287f));
        terrainTypes.Add(10042); terrainPositions.Add(new Vector3(-25.25725f, -1.916795f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.4357331f, 0.900076f));
        terrainTypes.Add(10014); terrainPositions.Add(new Vector3(78.14564f, -20.6886f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.1610146f, 0.9869521f));
        terrainTypes.Add(10067); terrainPositions.Add(new Vector3(-6.92817f, -1.523409f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.1356434f, 0.9907578f));
        // Positions here reach well above the earlier levels' range. This piece sits at y ≈ 38.5,
        // and later rows in this block and the next go past y = 60.
        terrainTypes.Add(10016); terrainPositions.Add(new Vector3(71.93363f, 38.48476f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.2498451f, 0.9682859f));
        terrainTypes.Add(10018); terrainPositions.Add(new Vector3(15.51774f, 40.6378f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.4089381f, 0.9125622f));
        terrainTypes.Add(10019); terrainPositions.Add(new Vector3(-0.6898394f, 41.44684f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.1596368f, 0.9871758f));
        // (0, 0, 0.9847938, 0.1737272) has w close to cos 80°, so the half-angle is about 80° and
        // the piece is turned about 160°.
        terrainTypes.Add(10067); terrainPositions.Add(new Vector3(-13.38521f, 17.36883f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.9847938f, 0.1737272f));
        terrainTypes.Add(10056); terrainPositions.Add(new Vector3(-11.909f, 17.31055f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.995992f, 0.08944234f));

        // The fourth level hands over 11 terrain rows per list.
        levelSystem.m_terrainTypes.Add(terrainTypes);
        levelSystem.m_terrainPositions.Add(terrainPositions);
        levelSystem.m_terrainRotations.Add(terrainQuaternions);

        bioPrimaryTypes = new List<int>();
        bioPositions = new List<Vector3>();
        bioQuaternions = new List<Quaternion>();

        // Eight bio rows in this level, spread from y ≈ -2.4 up to y ≈ 62.7, all unrotated.
        bioPrimaryTypes.Add(8002); bioPositions.Add(new Vector3(28.48476f, 9.685977f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8003); bioPositions.Add(new Vector3(37.32371f, 9.761847f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8005); bioPositions.Add(new Vector3(57.8491f, 19.1444f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8006); bioPositions.Add(new Vector3(64.0987f, 12.51744f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8004); bioPositions.Add(new Vector3(84.54887f, -2.405132f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8000); bioPositions.Add(new Vector3(52.03999f, 41.20298f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8003); bioPositions.Add(new Vector3(10.53299f, 62.68432f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8002); bioPositions.Add(new Vector3(-2.497947f, 62.47012f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_bioPrimaryTypes.Add(bioPrimaryTypes);
        levelSystem.m_bioPositions.Add(bioPositions);
        levelSystem.m_bioRotations.Add(bioQuaternions);

        platformTypes = new List<int>();
        platformPositions = new List<Vector3>();
        platformQuaternions = new List<Quaternion>();

        // Platform codes in this level include 9102 as well as 9000, 9001 and 9100.
        platformTypes.Add(9102); platformPositions.Add(new Vector3(32.77054f, 9.753537f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        platformTypes.Add(9100); platformPositions.Add(new Vector3(57.74668f, 6.681287f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        platformTypes.Add(9001); platformPositions.Add(new Vector3(47.76296f, 4.462712f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.408866f, 0.9125944f));
        // (0, 0, 0.7743123, 0.6328037) has a half-angle of atan2(0.774, 0.633) ≈ 50.7°, so this
        // platform is turned about 101.5°.
        platformTypes.Add(9100); platformPositions.Add(new Vector3(83.78616f, -2.646017f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.7743123f, 0.6328037f));
        platformTypes.Add(9000); platformPositions.Add(new Vector3(28.92174f, 36.87669f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.1062858f, 0.9943357f));
        platformTypes.Add(9000); platformPositions.Add(new Vector3(32.49448f, 35.24607f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.3448461f, 0.9386593f));
        platformTypes.Add(9000); platformPositions.Add(new Vector3(54.97215f, 37.91496f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.2171515f, 0.9761379f));
        platformTypes.Add(9000); platformPositions.Add(new Vector3(58.78844f, 37.26956f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.05267896f, 0.9986115f));
        platformTypes.Add(9001); platformPositions.Add(new Vector3(51.83063f, 39.88475f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.3223518f, 0.9466199f));
        // Some positions carry fewer digits, such as (-4.48, 3.25). They are stored exactly as
        // written, with z still from GameEngine.m_bioPositionZ.
        platformTypes.Add(9000); platformPositions.Add(new Vector3(-4.48f, 3.25f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.2538264f, 0.9672498f));
        platformTypes.Add(9001); platformPositions.Add(new Vector3(-1.34f, 5.37f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.9271601f, 0.3746656f));
        platformTypes.Add(9100); platformPositions.Add(new Vector3(4.103346f, 56.79837f, GameEngine.m_bioPositionZ)); platformQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // The fourth level hands over 12 platform rows per list.
        levelSystem.m_platformTypes.Add(platformTypes);
        levelSystem.m_platformPositions.Add(platformPositions);
        levelSystem.m_platformRotations.Add(platformQuaternions);

        rescuePositions = new List<Vector3>();
        rescueQuaternions = new List<Quaternion>();

        // The fourth level's single rescue point has a negative x, unlike the rescue points of the
        // first three levels.
        rescuePositions.Add(new Vector3(-15.58935f, 5.141436f, GameEngine.m_rescuePositionZ)); rescueQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_rescuePositions.Add(rescuePositions);
        levelSystem.m_rescueRotations.Add(rescueQuaternions);


        levelSystem.m_countDownSimulation.Add(false);
        // Weather 300 for the fourth level.
        levelSystem.m_weathers.Add(300);

        levelSystem.m_bMissionsCompleted.Add(false);

        // Fifth and last level: back to a 5 by 5 map. It nonetheless carries the longest terrain
        // list in this method.
        levelWidth = 5;
        levelHeight = 5;
        levelSystem.m_mapWidths.Add(levelWidth);
        levelSystem.m_mapHeights.Add(levelHeight);

        terrainTypes = new List<int>();
        terrainPositions = new List<Vector3>();
        terrainQuaternions = new List<Quaternion>();

        terrainTypes.Add(10000); terrainPositions.Add(new Vector3(13.81807f, -17.53796f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.9463973f, 0.3230049f));
		terrainTypes.Add(10007);	terrainPositions.Add(new Vector3(-30.54378f, 6.614227f, GameEngine.m_terrainPositionZ));	terrainQuaternions.Add (new Quaternion(0.0f, 0.0f, -0.267878f, 0.9634529f));
        terrainTypes.Add(10010); terrainPositions.Add(new Vector3(-18.49681f, -2.813547f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.3630758f, 0.9317596f));
        terrainTypes.Add(10035); terrainPositions.Add(new Vector3(2.621532f, -12.3783f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		// Both z and w are negative. Negated, this is (0, 0, 0.372674, 0.9279624), a half-angle of
		// about 21.9° and a turn of about 43.8°.
		terrainTypes.Add(10072);	terrainPositions.Add(new Vector3(79.76044f, -2.98959f, GameEngine.m_terrainPositionZ));	terrainQuaternions.Add (new Quaternion(0.0f, 0.0f, -0.372674f, -0.9279624f));
        terrainTypes.Add(10067); terrainPositions.Add(new Vector3(71.00033f, -20.56229f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.9073948f, 0.4202792f));
        terrainTypes.Add(10065); terrainPositions.Add(new Vector3(73.8711f, -21.98023f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        terrainTypes.Add(10056); terrainPositions.Add(new Vector3(74.58f, -16.577f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        terrainTypes.Add(10034); terrainPositions.Add(new Vector3(32.61298f, 7.907347f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.5149091f, 0.8572448f));
        terrainTypes.Add(10035); terrainPositions.Add(new Vector3(52.62854f, 17.15523f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.1165438f, 0.9931856f));
        terrainTypes.Add(10013); terrainPositions.Add(new Vector3(67.44417f, 25.73132f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.2825483f, 0.9592531f));
        terrainTypes.Add(10079); terrainPositions.Add(new Vector3(49.31298f, 30.575f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.4391631f, 0.8984073f));

        // An ordinary terrain entry appended in sequence between its neighbours. It lies at y
        // exactly 0 with the identity rotation.
        terrainTypes.Add(10087); terrainPositions.Add(new Vector3(77.93525f , 0.000f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        terrainTypes.Add(10032); terrainPositions.Add(new Vector3(-4.380252f, 35.97367f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.9411165f, 0.3380827f));
        terrainTypes.Add(10034); terrainPositions.Add(new Vector3(-2.888154f, 39.13119f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.1305923f, 0.9914362f));
        terrainTypes.Add(10035); terrainPositions.Add(new Vector3(21.19683f, 62.03392f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.8086807f, 0.588248f));
        terrainTypes.Add(10061); terrainPositions.Add(new Vector3(35.61478f, 18.55557f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.5031103f, 0.8642222f));
        terrainTypes.Add(10001); terrainPositions.Add(new Vector3(-11.55716f, 74.36172f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.1377664f, 0.9904647f));
        terrainTypes.Add(10009); terrainPositions.Add(new Vector3(3.222357f, 74.3398f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.2053025f, 0.9786986f));
        terrainTypes.Add(10042); terrainPositions.Add(new Vector3(17.20613f, 3.319087f	, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.9962676f, 0.08631819f));
        terrainTypes.Add(10048); terrainPositions.Add(new Vector3(25.3449f, 16.63256f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        // (0, 0, -0.72976, 0.6837034) has a half-angle of about -46.9°, so this last terrain piece
        // is turned roughly -93.7°.
        terrainTypes.Add(10049); terrainPositions.Add(new Vector3(26.45008f, 19.19028f, GameEngine.m_terrainPositionZ)); terrainQuaternions.Add(new Quaternion(0.0f, 0.0f, -0.72976f, 0.6837034f));

        // This level hands over 22 terrain rows per list, against 17, 13, 14 and 11 in the earlier
        // levels.
        levelSystem.m_terrainTypes.Add(terrainTypes);
        levelSystem.m_terrainPositions.Add(terrainPositions);
        levelSystem.m_terrainRotations.Add(terrainQuaternions);

        bioPrimaryTypes = new List<int>();
        bioPositions = new List<Vector3>();
        bioQuaternions = new List<Quaternion>();

        // All eight bio rows of this level use the same type 8003 with the identity rotation.
        // Positions climb as high as y ≈ 92.5.
        bioPrimaryTypes.Add(8003); bioPositions.Add(new Vector3(72.45598f, 4.235451f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8003); bioPositions.Add(new Vector3(63.78695f, 36.5898f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8003); bioPositions.Add(new Vector3(9.816286f, 36.48156f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8003); bioPositions.Add(new Vector3(29.96256f, 74.06292f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8003); bioPositions.Add(new Vector3(33.7996f, 86.20174f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8003); bioPositions.Add(new Vector3(14.42797f, 60.91084f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        bioPrimaryTypes.Add(8003); bioPositions.Add(new Vector3(-13.82565f, 92.49567f, GameEngine.m_bioPositionZ)); bioQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		bioPrimaryTypes.Add(8003);	bioPositions.Add(new Vector3(-5.558683f, 90.0685f, GameEngine.m_bioPositionZ));	bioQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_bioPrimaryTypes.Add(bioPrimaryTypes);
        levelSystem.m_bioPositions.Add(bioPositions);
        levelSystem.m_bioRotations.Add(bioQuaternions);

        platformTypes = new List<int>();
        platformPositions = new List<Vector3>();
        platformQuaternions = new List<Quaternion>();
		
		platformTypes.Add (9000);	platformPositions.Add(new Vector3(11.434f, 35.34451f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.1365695f, 0.9906305f));
		platformTypes.Add (9001);	platformPositions.Add(new Vector3(9.457625f, 41.44397f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.8727142f, 0.4882314f));
		platformTypes.Add (9001);	platformPositions.Add(new Vector3(17.61491f, 35.19038f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, -0.5932641f, 0.8050079f));
		// Type 9100 here sits at about (30.1, 73.9) with a slight clockwise tilt of about -17.5°,
		// from a half-angle of asin(-0.1523) ≈ -8.8°.
		platformTypes.Add (9100);	platformPositions.Add(new Vector3(30.14714f, 73.87074f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, -0.1523108f, 0.9883326f));
		platformTypes.Add (9000);	platformPositions.Add(new Vector3(16.23454f, 58.42831f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, -0.1510755f, 0.9885222f));
		platformTypes.Add (9000);	platformPositions.Add(new Vector3(12.74959f, 60.42117f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, -0.3579437f, 0.9337432f));
		platformTypes.Add (9102);	platformPositions.Add(new Vector3(-9.600913f, 91.32214f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, -0.142766f, 0.9897565f));
		platformTypes.Add (9000);	platformPositions.Add(new Vector3(10.36313f, 87.43155f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		platformTypes.Add (9001);	platformPositions.Add(new Vector3(13.90242f, 86.5526f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.9732298f, 0.2298346f));
		platformTypes.Add (9000);	platformPositions.Add(new Vector3(21.59645f, 12.93347f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
		platformTypes.Add (9000);	platformPositions.Add(new Vector3(17.67817f, 12.24626f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.1815942f, 0.9833736f));
		// The last platform row uses type 9502 at the round position (-30, 25) with no rotation.
		// Like every row, it is taken exactly as written.
		platformTypes.Add (9502);	platformPositions.Add(new Vector3(-30.0f, 25.0f, GameEngine.m_bioPositionZ));	platformQuaternions.Add (new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));


        // The fifth level hands over 12 platform rows per list.
        levelSystem.m_platformTypes.Add(platformTypes);
        levelSystem.m_platformPositions.Add(platformPositions);
        levelSystem.m_platformRotations.Add(platformQuaternions);

        rescuePositions = new List<Vector3>();
        rescueQuaternions = new List<Quaternion>();

        // Unlike the other four levels, this rescue rotation is not the identity. (0, 0,
        // 0.1925597, 0.9812853) is a half-angle of about 11.1°, a turn of about 22.2°.
        rescuePositions.Add(new Vector3(18.25143f, 7.30023f, GameEngine.m_rescuePositionZ)); rescueQuaternions.Add(new Quaternion(0.0f, 0.0f, 0.1925597f, 0.9812853f));

        levelSystem.m_rescuePositions.Add(rescuePositions);
        levelSystem.m_rescueRotations.Add(rescueQuaternions);


        levelSystem.m_countDownSimulation.Add(false);
        // Weather 100 for the fifth level, the same value as the first two.
        levelSystem.m_weathers.Add(100);

        // After this append, each of the sixteen level lists has grown by exactly five entries
        // since the method was entered, one per block, in block order.
        levelSystem.m_bMissionsCompleted.Add(false);

  		
		
    }
}
