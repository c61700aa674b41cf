/*
 * Fills a LevelSystem with five maps, numbered 0 to 4 by the comments, by appending to its list
 * fields one map at a time. For each map it adds a width and a height, then three parallel lists
 * each for terrain, bio and platform pieces (integer type code, Vector3 position, Quaternion
 * rotation). It also adds a rescue position and rotation, one countdown flag, one weather value
 * and one missions-completed flag. Nothing is cleared or read back, so a map's slot in every
 * LevelSystem list is that list's length before the call plus 0 to 4. The slots only match across
 * lists while all of them grow in step.
 */
using UnityEngine;
using System.Collections.Generic;


public partial class WorldLevelSystem
{
    /// <summary>
    /// Appends maps 0 to 4 in that order, and each map block runs the same sequence of appends.
    /// Calling the method twice appends the same five maps again at new indices, because no list is
    /// cleared or checked first. Each block builds fresh local lists, so no list object is shared
    /// between maps, or between a map's terrain, bio and platform groups. levelSystem and every
    /// list field it touches must already exist; otherwise the first Add on a null reference throws
    /// NullReferenceException and leaves the lists part-filled.
    /// </summary>
    public void _preloadWorldLevel10(LevelSystem levelSystem)
    {
        //Map 0
        int mapWidth_00 = 9;
        // Width and height are equal in every map here: 9, 9, 9, 7 and 13 for maps 0 to 4. Each
        // map pushes exactly one value into each dimension list, so m_mapWidths and m_mapHeights
        // each grow by five over the whole method.
        int mapHeight_00 = 9;
        // These two Adds must happen once per map, like every other per-map Add below. If a block
        // skipped one, every later map's width or height would land one index early and pair with
        // another map's terrain and pieces. Nothing here checks positions against width or height.
        levelSystem.m_mapWidths.Add(mapWidth_00);
        levelSystem.m_mapHeights.Add(mapHeight_00);

        // Terrain is kept as three separate lists instead of one list of records. The j-th type,
        // j-th position and j-th rotation describe the same piece only because every entry below
        // appends to all three lists in the same order. Map 0 adds 19 such triplets.
        List <int> terrainType10_00 = new List<int>();
        List <Vector3> terrainPositions10_00 = new List<Vector3>();
        List <Quaternion> terrainRotations10_00 = new List<Quaternion>();
		terrainType10_00.Add(10019);
		// Every terrain position takes z from GameEngine.m_terrainPositionZ, so all terrain pieces
		// in all five maps share one depth and only x and y vary per piece. Vector3 is a struct,
		// so the static's value is copied in when each position is built. Changing the static
		// after this method runs does not move pieces already stored.
		terrainPositions10_00.Add(new Vector3(29.29719f,-12.0764f,GameEngine.m_terrainPositionZ));
		// Every rotation in this method has x and y equal to zero, so each one is a turn about the
		// z axis by 2·atan2(z, w). Here that is 2·atan2(-0.0346, 0.9994) ≈ -3.97°. In each pair,
		// z² + w² comes to about 1, as a unit rotation needs.
		terrainRotations10_00.Add(new Quaternion(0, 0, -0.03462027f, 0.9994006f));
		terrainType10_00.Add(10017);
		terrainPositions10_00.Add(new Vector3(-17.32551f,-2.432651f,GameEngine.m_terrainPositionZ));
		terrainRotations10_00.Add(new Quaternion(0, 0, -0.2877256f, 0.9577129f));
		terrainType10_00.Add(10018);
		terrainPositions10_00.Add(new Vector3(35.33573f,24.76534f,GameEngine.m_terrainPositionZ));
		// (0, 0, 0, 1) is the identity rotation, so this piece keeps the orientation its type has
		// when unrotated.
		terrainRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_00.Add(10019);
		terrainPositions10_00.Add(new Vector3(-17.96824f,31.03368f,GameEngine.m_terrainPositionZ));
		// 2·atan2(-0.7093, 0.7049) ≈ -90.4°, close to a quarter turn. Any pair with z and w both
		// near ±0.707 is a turn close to 90° one way or the other.
		terrainRotations10_00.Add(new Quaternion(0, 0, -0.7093253f, 0.7048813f));
		terrainType10_00.Add(10044);
		terrainPositions10_00.Add(new Vector3(-11.20032f,16.55956f,GameEngine.m_terrainPositionZ));
		terrainRotations10_00.Add(new Quaternion(0, 0, -0.8991063f, 0.4377303f));
		terrainType10_00.Add(10012);
		terrainPositions10_00.Add(new Vector3(0.8095555f,-2.944324f,GameEngine.m_terrainPositionZ));
		// When |z| is larger than |w| the turn is past 90°. Here 2·atan2(0.9648, 0.2632) ≈ 149.5°.
		terrainRotations10_00.Add(new Quaternion(0, 0, 0.9647523f, 0.2631599f));
		terrainType10_00.Add(10016);
		terrainPositions10_00.Add(new Vector3(47.63814f,-11.32595f,GameEngine.m_terrainPositionZ));
		terrainRotations10_00.Add(new Quaternion(0, 0, -0.09450074f, 0.9955248f));
		// Type codes are plain ints stored as given. This method does not check them against any
		// table or range, so a code with no match elsewhere would still be stored. Every terrain
		// code in this method lies between 10000 and 10087.
		terrainType10_00.Add(10067);
		terrainPositions10_00.Add(new Vector3(52.67389f,-4.8872f,GameEngine.m_terrainPositionZ));
		terrainRotations10_00.Add(new Quaternion(0, 0, 0.09899277f, 0.9950882f));
		terrainType10_00.Add(10068);
		terrainPositions10_00.Add(new Vector3(52.43799f,-1.534288f,GameEngine.m_terrainPositionZ));
		terrainRotations10_00.Add(new Quaternion(0, 0, -0.1534248f, 0.9881603f));
		terrainType10_00.Add(10071);
		terrainPositions10_00.Add(new Vector3(79.49575f,-3.630178f,GameEngine.m_terrainPositionZ));
		terrainRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_00.Add(10051);
		terrainPositions10_00.Add(new Vector3(-14.58671f,42.57023f,GameEngine.m_terrainPositionZ));
		// A z near 1 with w near 0 is close to a half turn: 2·atan2(0.99997, 0.00783) ≈ 179.1°.
		terrainRotations10_00.Add(new Quaternion(0, 0, 0.9999694f, 0.007832177f));
		terrainType10_00.Add(10052);
		terrainPositions10_00.Add(new Vector3(13.04565f,-27.39582f,GameEngine.m_terrainPositionZ));
		terrainRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_00.Add(10060);
		terrainPositions10_00.Add(new Vector3(24.53054f,36.09405f,GameEngine.m_terrainPositionZ));
		terrainRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_00.Add(10065);
		terrainPositions10_00.Add(new Vector3(48.08266f,28.10876f,GameEngine.m_terrainPositionZ));
		// w is negative here. q and -q give the same rotation, so this is the same as (0, 0,
		// -0.6966, 0.7174), about -88.3°. Comparing the raw components of two rotations can
		// therefore call two equal orientations different.
		terrainRotations10_00.Add(new Quaternion(0, 0, 0.6966153f, -0.7174449f));
		terrainType10_00.Add(10076);
		terrainPositions10_00.Add(new Vector3(78.49799f,42.48621f,GameEngine.m_terrainPositionZ));
		terrainRotations10_00.Add(new Quaternion(0, 0, 0.01392344f, 0.9999031f));
		terrainType10_00.Add(10082);
		terrainPositions10_00.Add(new Vector3(47.73468f,69.65221f,GameEngine.m_terrainPositionZ));
        terrainRotations10_00.Add(new Quaternion(0, 0, 0, 1));
        // A type code may appear more than once in a map. 10078 does so in this entry and the
        // next, and 10019 appears twice as well. The lists accept duplicates, and each entry is a
        // separate piece with its own position and rotation.
        terrainType10_00.Add(10078);
		terrainPositions10_00.Add(new Vector3(48.56884f,62.99498f,GameEngine.m_terrainPositionZ));
		terrainRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_00.Add(10078);
		terrainPositions10_00.Add(new Vector3(19.55602f,90.26129f,GameEngine.m_terrainPositionZ));
		terrainRotations10_00.Add(new Quaternion(0, 0, 0.1139032f, 0.9934918f));
		terrainType10_00.Add(10079);
		terrainPositions10_00.Add(new Vector3(36.47514f,99.72434f,GameEngine.m_terrainPositionZ));
		terrainRotations10_00.Add(new Quaternion(0, 0, 0.1202469f, 0.992744f));
		// Each finished terrain list is added as a single element, so m_terrainTypes and its two
		// sibling lists are lists of lists, indexed first by map and then by piece. levelSystem
		// now holds references to these local lists, not copies. Adding to a local list later in
		// the method would change the stored map.
		levelSystem.m_terrainTypes.Add(terrainType10_00);
		levelSystem.m_terrainPositions.Add(terrainPositions10_00);
		levelSystem.m_terrainRotations.Add(terrainRotations10_00);

        // Bio entries use the same triplet scheme with their own type codes, all from 8000 to 8006
        // in this method. Their depth comes from GameEngine.m_bioPositionZ, not from the terrain
        // value. Map 0 adds 9 bio entries.
        List<int> bioTypes10_00 = new List<int>();
        List <Vector3> bioPositions10_00 = new List<Vector3>();
        List <Quaternion> bioRotations10_00 = new List<Quaternion>();
		bioTypes10_00.Add(8000);
		bioPositions10_00.Add(new Vector3(29.90475f,4.528507f,GameEngine.m_bioPositionZ));
		// All nine bio rotations in map 0 are the identity. The rotation list is still filled
		// entry by entry so its indices line up with the type and position lists.
		bioRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_00.Add(8001);
		bioPositions10_00.Add(new Vector3(26.09054f,5.122342f,GameEngine.m_bioPositionZ));
		bioRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_00.Add(8003);
		bioPositions10_00.Add(new Vector3(79.15353f,-2.185895f,GameEngine.m_bioPositionZ));
		bioRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_00.Add(8004);
		// This 8004 entry lies within about 0.03 in x and 0.02 in y of the 9102 platform added
		// below at (-14.14855, 51.46534). They are stored in separate lists, so nothing keeps them
		// together if one of them is moved.
		bioPositions10_00.Add(new Vector3(-14.17972f,51.45006f,GameEngine.m_bioPositionZ));
		bioRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_00.Add(8002);
		bioPositions10_00.Add(new Vector3(-18.32814f,51.39703f,GameEngine.m_bioPositionZ));
		bioRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_00.Add(8005);
		bioPositions10_00.Add(new Vector3(-25.39165f,25.79045f,GameEngine.m_bioPositionZ));
		bioRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_00.Add(8004);
		bioPositions10_00.Add(new Vector3(37.38975f,101.2084f,GameEngine.m_bioPositionZ));
		bioRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_00.Add(8000);
		bioPositions10_00.Add(new Vector3(15.54858f,106.1742f,GameEngine.m_bioPositionZ));
		bioRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_00.Add(8002);
		bioPositions10_00.Add(new Vector3(22.15294f,113.1691f,GameEngine.m_bioPositionZ));
		bioRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		// Bio types go into m_bioPrimaryTypes, while positions and rotations go into
		// m_bioPositions and m_bioRotations. Each of the three receives one list per map, which
		// keeps the bio map index aligned with m_terrainTypes and m_mapWidths.
		levelSystem.m_bioPrimaryTypes.Add(bioTypes10_00);
		levelSystem.m_bioPositions.Add(bioPositions10_00);
		levelSystem.m_bioRotations.Add(bioRotations10_00);
				
		// Platforms use the same triplet scheme. Map 0 has 14 of them, with codes 9000, 9001,
		// 9100, 9101 and 9102.
		List <int> platformTypes10_00 = new List<int>();
        List <Vector3> platformPositions10_00 = new List<Vector3>();
        List <Quaternion> platformRotations10_00 = new List<Quaternion>();
		platformTypes10_00.Add(9102);
		// Platform z comes from GameEngine.m_bioPositionZ, the same static the bio entries use.
		// Platforms and bio pieces therefore share one depth, and that value is copied into each
		// Vector3 as it is built.
		platformPositions10_00.Add(new Vector3(-14.14855f,51.46534f,GameEngine.m_bioPositionZ));
		platformRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		platformTypes10_00.Add(9101);
		platformPositions10_00.Add(new Vector3(30.26803f,1.723409f,GameEngine.m_bioPositionZ));
		platformRotations10_00.Add(new Quaternion(0, 0, 0.06685022f, 0.997763f));
		platformTypes10_00.Add(9001);
		platformPositions10_00.Add(new Vector3(24.01258f,35.47792f,GameEngine.m_bioPositionZ));
		platformRotations10_00.Add(new Quaternion(0, 0, -0.2475431f, 0.9688769f));
		platformTypes10_00.Add(9001);
		platformPositions10_00.Add(new Vector3(16.16567f,32.28201f,GameEngine.m_bioPositionZ));
		// 2·atan2(0.9020, 0.4317) ≈ 128.9°. Platform rotations in this map range from identity to
		// turns well past a quarter turn.
		platformRotations10_00.Add(new Quaternion(0, 0, 0.9020375f, 0.4316577f));
		platformTypes10_00.Add(9000);
		platformPositions10_00.Add(new Vector3(8.491164f,36.22264f,GameEngine.m_bioPositionZ));
		platformRotations10_00.Add(new Quaternion(0, 0, -0.02625196f, 0.9996554f));
		platformTypes10_00.Add(9001);
		platformPositions10_00.Add(new Vector3(-1.056103f,42.58433f,GameEngine.m_bioPositionZ));
		platformRotations10_00.Add(new Quaternion(0, 0, -0.7373275f, 0.6755355f));
		platformTypes10_00.Add(9001);
		platformPositions10_00.Add(new Vector3(-1.130118f,39.19099f,GameEngine.m_bioPositionZ));
		platformRotations10_00.Add(new Quaternion(0, 0, 0.7630783f, 0.6463061f));
		platformTypes10_00.Add(9000);
		platformPositions10_00.Add(new Vector3(4.619472f,37.11519f,GameEngine.m_bioPositionZ));
		platformRotations10_00.Add(new Quaternion(0, 0, -0.203116f, 0.9791547f));
		platformTypes10_00.Add(9001);
		platformPositions10_00.Add(new Vector3(14.76964f,35.45233f,GameEngine.m_bioPositionZ));
		platformRotations10_00.Add(new Quaternion(0, 0, -0.5831378f, 0.8123733f));
		platformTypes10_00.Add(9001);
		platformPositions10_00.Add(new Vector3(-21.47365f,28.20814f,GameEngine.m_bioPositionZ));
		platformRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		platformTypes10_00.Add(9000);
		platformPositions10_00.Add(new Vector3(-25.24152f,24.07322f,GameEngine.m_bioPositionZ));
		platformRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		platformTypes10_00.Add(9000);
		platformPositions10_00.Add(new Vector3(50.66677f,35.38067f,GameEngine.m_bioPositionZ));
		platformRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		platformTypes10_00.Add(9000);
		platformPositions10_00.Add(new Vector3(46.73475f,34.98288f,GameEngine.m_bioPositionZ));
		platformRotations10_00.Add(new Quaternion(0, 0, 0.0923973f, 0.9957222f));
        // The 9100 platform is the only one in map 0 with y above 40. It sits at y ≈ 100.5, near
        // the 8000 and 8002 bio entries at y 106 to 113.
        platformTypes10_00.Add(9100);
        platformPositions10_00.Add(new Vector3(22.13782f,100.5189f,GameEngine.m_bioPositionZ));
        platformRotations10_00.Add(new Quaternion(0, 0, 0, 1));
		levelSystem.m_platformTypes.Add(platformTypes10_00);
		levelSystem.m_platformPositions.Add(platformPositions10_00);
		levelSystem.m_platformRotations.Add(platformRotations10_00);
		
        // Rescue data has positions and rotations but no type list. Each map in this method adds
        // exactly one rescue point, and its z comes from GameEngine.m_rescuePositionZ rather than
        // from the terrain or bio statics.
        List <Vector3> rescuePositions10_00 = new List<Vector3>();
        List <Quaternion> rescueRotations10_00 = new List<Quaternion>();
		rescuePositions10_00.Add(new Vector3(38.84808f,36.01885f,GameEngine.m_rescuePositionZ));
		rescueRotations10_00.Add(new Quaternion(0, 0, 0, 1));
        // The single rescue point is still wrapped in a list. That keeps m_rescuePositions and
        // m_rescueRotations as lists of lists, with one element per map at the same index as the
        // terrain, bio and platform lists.
        levelSystem.m_rescuePositions.Add(rescuePositions10_00);
        levelSystem.m_rescueRotations.Add(rescueRotations10_00);
        
        // These three appends give map 0 its one countdown flag, weather value and
        // missions-completed flag. Map 0 adds them in the order countdown, weather, missions,
        // while maps 1 to 4 use countdown, missions, weather. Each value goes to a different list,
        // so that order has no effect; what matters is that each list gets exactly one entry per
        // map.
        levelSystem.m_countDownSimulation.Add(false);
        // The weather values in this method are 100, 100, 300, 200 and 100 for maps 0 to 4. The
        // number is stored as given and nothing here interprets it.
        levelSystem.m_weathers.Add(100);
        // Every map in this method starts with missions not completed and countdown simulation
        // off. Nothing in this method sets either flag to true.
        levelSystem.m_bMissionsCompleted.Add(false);

        //Map 1
        int mapWidth_01 = 9;
        // Map 1 repeats the same block with its own data. Its entries land at index base + 1 in
        // every list, where base is the length each list had when the method began.
        int mapHeight_01 = 9;
        levelSystem.m_mapWidths.Add(mapWidth_01);
        levelSystem.m_mapHeights.Add(mapHeight_01);

        // Map 1 adds 26 terrain triplets, built in the same order: type, then position, then
        // rotation.
        List <int> terrainType10_01 = new List<int>();
        List <Vector3> terrainPositions10_01 = new List<Vector3>();
        List <Quaternion> terrainRotations10_01 = new List<Quaternion>();
		terrainType10_01.Add(10006);
		terrainPositions10_01.Add(new Vector3(30.30169f,-5.433283f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, 0.2654693f, 0.9641193f));
		terrainType10_01.Add(10008);
		terrainPositions10_01.Add(new Vector3(51.80509f,8.517636f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, 0.3282569f, 0.9445885f));
		terrainType10_01.Add(10013);
		terrainPositions10_01.Add(new Vector3(21.3688f,24.54494f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, 0.4994047f, 0.8663688f));
		terrainType10_01.Add(10015);
		terrainPositions10_01.Add(new Vector3(43.34987f,47.03293f,GameEngine.m_terrainPositionZ));
		// Spacing such as (0,0, ...) instead of (0, 0, ...) has no effect. x and y are still zero,
		// so this is a z turn: 2·atan2(0.4478, 0.8941) ≈ 53.2°.
		terrainRotations10_01.Add(new Quaternion(0,0, 0.4477779f, 0.8941448f));
		terrainType10_01.Add(10019);
		terrainPositions10_01.Add(new Vector3(19.71221f,103.8002f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0,0, -0.007977605f, 0.9999682f));
		terrainType10_01.Add(10007);
		terrainPositions10_01.Add(new Vector3(-1.292682f,97.62788f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, -0.8278797f, 0.5609057f));
		terrainType10_01.Add(10044);
		terrainPositions10_01.Add(new Vector3(28.00733f,37.75357f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, -0.9617623f, 0.2738855f));
		terrainType10_01.Add(10034);
		terrainPositions10_01.Add(new Vector3(69.18341f,48.4025f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, -0.5582994f, 0.8296396f));
		terrainType10_01.Add(10032);
		terrainPositions10_01.Add(new Vector3(65.92094f,39.7189f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, -0.8887929f, 0.4583091f));
		terrainType10_01.Add(10084);
		terrainPositions10_01.Add(new Vector3(79.92271f,64.24992f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, -0.2517602f, 0.9677897f));
		terrainType10_01.Add(10087);
		terrainPositions10_01.Add(new Vector3(82.19584f,74.58215f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, -0.3192131f, 0.947683f));
		terrainType10_01.Add(10081);
		terrainPositions10_01.Add(new Vector3(8.944971f,60.70848f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_01.Add(10079);
		terrainPositions10_01.Add(new Vector3(10.66021f,115.5216f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, -0.1994623f, 0.9799055f));
		terrainType10_01.Add(10078);
		terrainPositions10_01.Add(new Vector3(44.65376f,102.1265f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, 0.008231939f, 0.9999661f));
		terrainType10_01.Add(10077);
		terrainPositions10_01.Add(new Vector3(72.36659f,104.8611f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, -0.2251853f, 0.974316f));
		terrainType10_01.Add(10080);
		terrainPositions10_01.Add(new Vector3(55.58071f,99.31711f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_01.Add(10067);
		// y is exactly 10 here. Positions are plain floats with no snapping, so whole and
		// fractional values are stored the same way.
		terrainPositions10_01.Add(new Vector3(46.26007f,10f,GameEngine.m_terrainPositionZ));
		// (0, 0, 0.99966, -0.02625) is the same rotation as its negation (0, 0, -0.99966,
		// 0.02625), which is about -177.0°, or 183.0° the other way round.
		terrainRotations10_01.Add(new Quaternion(0, 0, 0.9996555f, -0.02624869f));
		terrainType10_01.Add(10001);
		terrainPositions10_01.Add(new Vector3(-0.972569f,26.37536f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, -0.09689312f, 0.9952948f));
		terrainType10_01.Add(10043);
		terrainPositions10_01.Add(new Vector3(-8.059684f,44.35521f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, 0.8639088f, 0.5036483f));
		terrainType10_01.Add(10014);
		terrainPositions10_01.Add(new Vector3(-20.11058f,47.01786f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, 0.0322002f, 0.9994814f));
		terrainType10_01.Add(10017);
		terrainPositions10_01.Add(new Vector3(-32.25414f,42.01488f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, 0.3038154f, 0.952731f));
		terrainType10_01.Add(10042);
		terrainPositions10_01.Add(new Vector3(9.442808f,108.2518f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, 0.3238769f, 0.9460992f));
		// This is the second 10042 piece in map 1. The two have different positions and rotations
		// and are kept as independent entries.
		terrainType10_01.Add(10042);
		terrainPositions10_01.Add(new Vector3(58.20368f,21.09909f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, 0.1836042f, 0.9830003f));
		terrainType10_01.Add(10057);
		terrainPositions10_01.Add(new Vector3(61.21603f,42.31953f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, -0.2739107f, 0.9617552f));
		terrainType10_01.Add(10059);
		terrainPositions10_01.Add(new Vector3(-9.657804f,29.72282f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, -0.9883846f, 0.1519731f));
		terrainType10_01.Add(10059);
		terrainPositions10_01.Add(new Vector3(30.05799f,106.6954f,GameEngine.m_terrainPositionZ));
		terrainRotations10_01.Add(new Quaternion(0, 0, -0.2465813f, 0.9691221f));
		levelSystem.m_terrainTypes.Add(terrainType10_01);
		levelSystem.m_terrainPositions.Add(terrainPositions10_01);
		levelSystem.m_terrainRotations.Add(terrainRotations10_01);
		
        // Map 1 has 9 bio entries, and every one of their rotations is the identity.
        List<int> bioTypes10_01 = new List<int>();
        List <Vector3> bioPositions10_01 = new List<Vector3>();
        List <Quaternion> bioRotations10_01 = new List<Quaternion>();
		bioTypes10_01.Add(8006);
		bioPositions10_01.Add(new Vector3(12.32149f,52.81121f,GameEngine.m_bioPositionZ));
		bioRotations10_01.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_01.Add(8003);
		bioPositions10_01.Add(new Vector3(-19.95113f,62.58304f,GameEngine.m_bioPositionZ));
		bioRotations10_01.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_01.Add(8002);
		bioPositions10_01.Add(new Vector3(-23.66235f,63.09171f,GameEngine.m_bioPositionZ));
		bioRotations10_01.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_01.Add(8004);
		bioPositions10_01.Add(new Vector3(8.464403f,111.6791f,GameEngine.m_bioPositionZ));
		bioRotations10_01.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_01.Add(8006);
		bioPositions10_01.Add(new Vector3(25.67283f,119.7743f,GameEngine.m_bioPositionZ));
		bioRotations10_01.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_01.Add(8000);
		bioPositions10_01.Add(new Vector3(42.39864f,119.0268f,GameEngine.m_bioPositionZ));
		bioRotations10_01.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_01.Add(8004);
		bioPositions10_01.Add(new Vector3(50.12009f,124.0714f,GameEngine.m_bioPositionZ));
		bioRotations10_01.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_01.Add(8005);
		bioPositions10_01.Add(new Vector3(67.83339f,64.48795f,GameEngine.m_bioPositionZ));
		bioRotations10_01.Add(new Quaternion(0, 0, 0, 1));
        bioTypes10_01.Add(8006);
        bioPositions10_01.Add(new Vector3(-15.21511f,32.1366f,GameEngine.m_bioPositionZ));
        bioRotations10_01.Add(new Quaternion(0, 0, 0, 1));
		levelSystem.m_bioPrimaryTypes.Add(bioTypes10_01);
		levelSystem.m_bioPositions.Add(bioPositions10_01);
		levelSystem.m_bioRotations.Add(bioRotations10_01);
				
		// Map 1 has 16 platforms, two more than map 0. They include a single 9502, which is always
		// added last in its map.
		List <int> platformTypes10_01 = new List<int>();
        List <Vector3> platformPositions10_01 = new List<Vector3>();
        List <Quaternion> platformRotations10_01 = new List<Quaternion>();
		platformTypes10_01.Add(9100);
		platformPositions10_01.Add(new Vector3(47.34311f,112.0197f,GameEngine.m_bioPositionZ));
		platformRotations10_01.Add(new Quaternion(0, 0, -0.1247961f, 0.9921824f));
		platformTypes10_01.Add(9000);
		platformPositions10_01.Add(new Vector3(27.00974f,27.21167f,GameEngine.m_bioPositionZ));
		platformRotations10_01.Add(new Quaternion(0, 0, -0.2052117f, 0.9787176f));
		platformTypes10_01.Add(9000);
		platformPositions10_01.Add(new Vector3(29.84429f,24.64f,GameEngine.m_bioPositionZ));
		platformRotations10_01.Add(new Quaternion(0, 0, -0.5376134f, 0.8431914f));
		platformTypes10_01.Add(9001);
		platformPositions10_01.Add(new Vector3(51.80867f,27.80304f,GameEngine.m_bioPositionZ));
		platformRotations10_01.Add(new Quaternion(0, 0, -0.9958743f, 0.09074379f));
		platformTypes10_01.Add(9001);
		platformPositions10_01.Add(new Vector3(54.52762f,35.88497f,GameEngine.m_bioPositionZ));
		platformRotations10_01.Add(new Quaternion(0, 0, 0.05853042f, 0.9982857f));
		platformTypes10_01.Add(9000);
		platformPositions10_01.Add(new Vector3(58.14454f,36.45927f,GameEngine.m_bioPositionZ));
		platformRotations10_01.Add(new Quaternion(0, 0, 0.1314554f, 0.9913221f));
		platformTypes10_01.Add(9001);
		platformPositions10_01.Add(new Vector3(31.74599f,21.43177f,GameEngine.m_bioPositionZ));
		platformRotations10_01.Add(new Quaternion(0, 0, 0.9135392f, 0.4067506f));
		platformTypes10_01.Add(9000);
		platformPositions10_01.Add(new Vector3(61.57518f,20.57447f,GameEngine.m_bioPositionZ));
		platformRotations10_01.Add(new Quaternion(0, 0, 0, 1));
		platformTypes10_01.Add(9000);
		platformPositions10_01.Add(new Vector3(65.17847f,26.7734f,GameEngine.m_bioPositionZ));
		platformRotations10_01.Add(new Quaternion(0, 0, -0.4489664f, 0.8935487f));
		platformTypes10_01.Add(9001);
		platformPositions10_01.Add(new Vector3(65.31934f,20.83286f,GameEngine.m_bioPositionZ));
		platformRotations10_01.Add(new Quaternion(0, 0, -0.9933563f, 0.1150791f));
        platformTypes10_01.Add(9101);
        platformPositions10_01.Add(new Vector3(-19.88799f,59.14872f,GameEngine.m_bioPositionZ));
        platformRotations10_01.Add(new Quaternion(0, 0, 0, 1));
        platformTypes10_01.Add(9102);
        platformPositions10_01.Add(new Vector3(23.07863f,123.2527f,GameEngine.m_bioPositionZ));
        // 2·atan2(0.8861, 0.4635) ≈ 124.8°. The platform entries added at the end of this list use
        // compact spacing but follow the same triplet order.
        platformRotations10_01.Add(new Quaternion(0,0,0.88608f,0.4635324f));
        platformTypes10_01.Add(9001);
        platformPositions10_01.Add(new Vector3(-10.83691f,36.72245f,GameEngine.m_bioPositionZ));
        platformRotations10_01.Add(new Quaternion(0,0,0.03534462f,0.9993752f));
        platformTypes10_01.Add(9001);
        platformPositions10_01.Add(new Vector3(-15.74833f,29.85544f,GameEngine.m_bioPositionZ));
        platformRotations10_01.Add(new Quaternion(0,0,0.9807324f,0.1953562f));
        platformTypes10_01.Add(9001);
        platformPositions10_01.Add(new Vector3(5.988466f,16.51316f,GameEngine.m_bioPositionZ));
        platformRotations10_01.Add(new Quaternion(0,0,0.9626124f,0.2708827f));
        platformTypes10_01.Add(9502);
        // The 9502 entry has whole-number x and y, (-38, 65), and the identity rotation. The same
        // holds for the 9501 entry in map 3 and the 9502 entry in map 4. These three are the only
        // 95xx codes in this method.
        platformPositions10_01.Add(new Vector3(-38f, 65f, GameEngine.m_bioPositionZ));
        platformRotations10_01.Add(new Quaternion(0,0,0f,1f));
		levelSystem.m_platformTypes.Add(platformTypes10_01);
		levelSystem.m_platformPositions.Add(platformPositions10_01);
		levelSystem.m_platformRotations.Add(platformRotations10_01);
		
        List <Vector3> rescuePositions10_01 = new List<Vector3>();
        List <Quaternion> rescueRotations10_01 = new List<Quaternion>();
		rescuePositions10_01.Add(new Vector3(57.3436f,22.30284f,GameEngine.m_rescuePositionZ));
		// Map 1's rescue point is turned 2·atan2(0.0770, 0.9970) ≈ 8.8°. The rescue points of maps
		// 0 and 2 use the identity instead.
		rescueRotations10_01.Add(new Quaternion(0, 0, 0.07700694f, 0.9970306f));
        levelSystem.m_rescuePositions.Add(rescuePositions10_01);
        levelSystem.m_rescueRotations.Add(rescueRotations10_01);
        
        levelSystem.m_countDownSimulation.Add(false);
        levelSystem.m_bMissionsCompleted.Add(false);
		// Map 1 gets weather 100, the same value as map 0.
		levelSystem.m_weathers.Add(100);
        
        //Map 2
        int mapWidth_02 = 9;
        // Map 2 keeps the 9 by 9 size of maps 0 and 1.
        int mapHeight_02 = 9;
        levelSystem.m_mapWidths.Add(mapWidth_02);
        levelSystem.m_mapHeights.Add(mapHeight_02);

        // Map 2 adds 22 terrain triplets.
        List <int> terrainType10_02 = new List<int>();
        List <Vector3> terrainPositions10_02 = new List<Vector3>();
        List <Quaternion> terrainRotations10_02 = new List<Quaternion>();
		terrainType10_02.Add(10000);
		terrainPositions10_02.Add(new Vector3(13.81807f,-17.53796f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, 0.9463973f, 0.3230049f));
		terrainType10_02.Add(10007);
		terrainPositions10_02.Add(new Vector3(-18.06907f,-0.623076f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, -0.267878f, 0.9634529f));
		terrainType10_02.Add(10010);
		terrainPositions10_02.Add(new Vector3(-36.27585f,9.947634f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, -0.241224f, 0.9704695f));
		terrainType10_02.Add(10035);
		terrainPositions10_02.Add(new Vector3(10.27892f,-24.44034f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, 0.2330665f, 0.9724608f));
		terrainType10_02.Add(10067);
		terrainPositions10_02.Add(new Vector3(74.80752f,-6.501121f,GameEngine.m_terrainPositionZ));
		// 2·atan2(0.9989, 0.0468) ≈ 174.6°, close to a half turn.
		terrainRotations10_02.Add(new Quaternion(0, 0, 0.9989063f, 0.04675841f));
		terrainType10_02.Add(10056);
		terrainPositions10_02.Add(new Vector3(75.23067f,-11.0345f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0,0, -0.5791883f, 0.8151938f));
		terrainType10_02.Add(10034);
		terrainPositions10_02.Add(new Vector3(35.63933f,5.996054f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0,0, 0.5149091f, 0.8572448f));
		terrainType10_02.Add(10035);
		terrainPositions10_02.Add(new Vector3(52.62854f,17.15523f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, 0.1165438f, 0.9931856f));
		terrainType10_02.Add(10079);
		terrainPositions10_02.Add(new Vector3(-23.31382f,45.59193f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, -0.2957553f, 0.9552638f));
		terrainType10_02.Add(10032);
		terrainPositions10_02.Add(new Vector3(-7.58852f,33.5843f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, -0.6607555f, 0.7506013f));
		terrainType10_02.Add(10034);
		terrainPositions10_02.Add(new Vector3(-11.76646f,34.58701f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, -0.1305923f, 0.9914362f));
		terrainType10_02.Add(10061);
		terrainPositions10_02.Add(new Vector3(35.61478f,18.55557f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, -0.5031103f, 0.8642222f));
		terrainType10_02.Add(10001);
		terrainPositions10_02.Add(new Vector3(-29.00244f,78.34649f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, -0.3592501f, 0.9332414f));
		terrainType10_02.Add(10033);
		terrainPositions10_02.Add(new Vector3(57.98381f,55.47836f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, 0.08044571f, 0.996759f));
		terrainType10_02.Add(10001);
		terrainPositions10_02.Add(new Vector3(17.53839f,70.229f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, -0.00719535f, 0.9999742f));
		terrainType10_02.Add(10047);
		terrainPositions10_02.Add(new Vector3(26.20986f,80.0957f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, -0.3533689f, 0.9354841f));
		terrainType10_02.Add(10007);
		terrainPositions10_02.Add(new Vector3(-8.869202f,69.55296f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_02.Add(10048);
		terrainPositions10_02.Add(new Vector3(13.63896f,30.03417f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_02.Add(10071);
		terrainPositions10_02.Add(new Vector3(29.88632f,17.3832f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_02.Add(10072);
		terrainPositions10_02.Add(new Vector3(52.74616f,-5.944489f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, 0.9936157f, 0.1128176f));
		terrainType10_02.Add(10058);
		terrainPositions10_02.Add(new Vector3(-37.82415f,82.66669f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, 0.4911552f, 0.8710721f));
		terrainType10_02.Add(10056);
		terrainPositions10_02.Add(new Vector3(-30.0699f,91.16129f,GameEngine.m_terrainPositionZ));
		terrainRotations10_02.Add(new Quaternion(0, 0, 0, 1));
		levelSystem.m_terrainTypes.Add(terrainType10_02);
		levelSystem.m_terrainPositions.Add(terrainPositions10_02);
		levelSystem.m_terrainRotations.Add(terrainRotations10_02);
		
        // Map 2 has 9 bio entries. Unlike maps 0 and 1, several of them carry a rotation that is
        // not the identity.
        List<int> bioTypes10_02 = new List<int>();
        List <Vector3> bioPositions10_02 = new List<Vector3>();
        List <Quaternion> bioRotations10_02 = new List<Quaternion>();
		bioTypes10_02.Add(8003);
		bioPositions10_02.Add(new Vector3(65.35003f,3.421697f,GameEngine.m_bioPositionZ));
		bioRotations10_02.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_02.Add(8006);
		bioPositions10_02.Add(new Vector3(-4.545408f,45.4281f,GameEngine.m_bioPositionZ));
		bioRotations10_02.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_02.Add(8002);
		bioPositions10_02.Add(new Vector3(73.71977f,3.21971f,GameEngine.m_bioPositionZ));
		bioRotations10_02.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_02.Add(8005);
		bioPositions10_02.Add(new Vector3(8.816356f,95.9575f,GameEngine.m_bioPositionZ));
		bioRotations10_02.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_02.Add(8000);
		bioPositions10_02.Add(new Vector3(27.228f,95.6028f,GameEngine.m_bioPositionZ));
		bioRotations10_02.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_02.Add(8004);
		bioPositions10_02.Add(new Vector3(-15.13116f,92.30624f,GameEngine.m_bioPositionZ));
		// 2·atan2(-0.2288, 0.9735) ≈ -26.4°. This is the first bio entry in this method that is
		// rotated.
		bioRotations10_02.Add(new Quaternion(0, 0, -0.2287523f, 0.9734847f));
		bioTypes10_02.Add(8001);
		bioPositions10_02.Add(new Vector3(-18.36072f,93.86333f,GameEngine.m_bioPositionZ));
		bioRotations10_02.Add(new Quaternion(0, 0, -0.3128503f, 0.9498025f));
		bioTypes10_02.Add(8002);
		bioPositions10_02.Add(new Vector3(50.59165f,74.25594f,GameEngine.m_bioPositionZ));
		bioRotations10_02.Add(new Quaternion(0, 0, 0.1294534f, 0.9915856f));
		bioTypes10_02.Add(8003);
		bioPositions10_02.Add(new Vector3(63.28181f,76.64439f,GameEngine.m_bioPositionZ));
		bioRotations10_02.Add(new Quaternion(0, 0, 0.0989866f, 0.9950888f));
		levelSystem.m_bioPrimaryTypes.Add(bioTypes10_02);
		levelSystem.m_bioPositions.Add(bioPositions10_02);
		levelSystem.m_bioRotations.Add(bioRotations10_02);
				
		// Map 2 has 8 platforms, the fewest of any map in this method, and they include a 9103
		// entry.
		List <int> platformTypes10_02 = new List<int>();
        List <Vector3> platformPositions10_02 = new List<Vector3>();
        List <Quaternion> platformRotations10_02 = new List<Quaternion>();
		platformTypes10_02.Add(9001);
		platformPositions10_02.Add(new Vector3(3.508911f,33.30965f,GameEngine.m_bioPositionZ));
		platformRotations10_02.Add(new Quaternion(0, 0, 0.8727142f, 0.4882314f));
		platformTypes10_02.Add(9001);
		platformPositions10_02.Add(new Vector3(12.02622f,32.92266f,GameEngine.m_bioPositionZ));
		platformRotations10_02.Add(new Quaternion(0, 0, -0.5932641f, 0.8050079f));
		platformTypes10_02.Add(9103);
		platformPositions10_02.Add(new Vector3(18.03629f,81.51163f,GameEngine.m_bioPositionZ));
		platformRotations10_02.Add(new Quaternion(0, 0, 0, 1));
		platformTypes10_02.Add(9101);
		platformPositions10_02.Add(new Vector3(-16.32876f,89.04549f,GameEngine.m_bioPositionZ));
		platformRotations10_02.Add(new Quaternion(0, 0, -0.1846817f, 0.9827984f));
		platformTypes10_02.Add(9102);
		// This 9102 platform lies between the 8003 bio at x 65.35 and the 8002 bio at x 73.72. All
		// three have y between 3.17 and 3.42, but nothing in the lists ties them together.
		platformPositions10_02.Add(new Vector3(69.37648f,3.174169f,GameEngine.m_bioPositionZ));
		platformRotations10_02.Add(new Quaternion(0, 0, 0, 1));
		platformTypes10_02.Add(9100);
		platformPositions10_02.Add(new Vector3(58.09684f,69.89019f,GameEngine.m_bioPositionZ));
		platformRotations10_02.Add(new Quaternion(0, 0, 0.09775502f, 0.9952105f));
		platformTypes10_02.Add(9001);
		platformPositions10_02.Add(new Vector3(45.14808f,64.91467f,GameEngine.m_bioPositionZ));
		platformRotations10_02.Add(new Quaternion(0, 0, -0.2103904f, 0.9776174f));
		platformTypes10_02.Add(9000);
		platformPositions10_02.Add(new Vector3(39.97282f,61.09966f,GameEngine.m_bioPositionZ));
		platformRotations10_02.Add(new Quaternion(0, 0, 0.2820775f, 0.9593917f));
		levelSystem.m_platformTypes.Add(platformTypes10_02);
		levelSystem.m_platformPositions.Add(platformPositions10_02);
		levelSystem.m_platformRotations.Add(platformRotations10_02);
		
        List <Vector3> rescuePositions10_02 = new List<Vector3>();
        List <Quaternion> rescueRotations10_02 = new List<Quaternion>();
		// Map 2's rescue point keeps the identity rotation, as map 0's does.
		rescuePositions10_02.Add(new Vector3(-31.47043f,23.57403f,GameEngine.m_rescuePositionZ));
		rescueRotations10_02.Add(new Quaternion(0, 0, 0, 1));
        levelSystem.m_rescuePositions.Add(rescuePositions10_02);
        levelSystem.m_rescueRotations.Add(rescueRotations10_02);
                
        levelSystem.m_countDownSimulation.Add(false);
        levelSystem.m_bMissionsCompleted.Add(false);
        // Map 2 gets weather 300, the only 300 in this method.
        levelSystem.m_weathers.Add(300);
        
        //Map 3
        int mapWidth_03 = 7;
        // Map 3 is 7 by 7, the smallest size in this method.
        int mapHeight_03 = 7;
        levelSystem.m_mapWidths.Add(mapWidth_03);
        levelSystem.m_mapHeights.Add(mapHeight_03);

        // Map 3 adds 28 terrain triplets. Some repeat map 1 values exactly, such as type 10007 at
        // (-1.292682, 97.62788) with the same rotation. Each repeat is an independent literal, so
        // editing one map leaves the other unchanged.
        List <int> terrainType10_03 = new List<int>();
        List <Vector3> terrainPositions10_03 = new List<Vector3>();
        List <Quaternion> terrainRotations10_03 = new List<Quaternion>();
		terrainType10_03.Add(10008);
		terrainPositions10_03.Add(new Vector3(54.41653f,2.401649f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, 0.160078f, 0.9871044f));
		terrainType10_03.Add(10013);
		terrainPositions10_03.Add(new Vector3(21.29636f,24.86922f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, 0.4994047f, 0.8663688f));
		terrainType10_03.Add(10015);
		terrainPositions10_03.Add(new Vector3(44.55388f,50.96447f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, -0.2054059f, 0.9786769f));
		terrainType10_03.Add(10007);
		terrainPositions10_03.Add(new Vector3(-1.292682f,97.62788f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, -0.8278797f, 0.5609057f));
		terrainType10_03.Add(10034);
		terrainPositions10_03.Add(new Vector3(62.03701f,48.02077f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, -0.4165808f, 0.9090987f));
		terrainType10_03.Add(10077);
		terrainPositions10_03.Add(new Vector3(32.19912f,99.68294f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, -0.2251853f, 0.974316f));
		terrainType10_03.Add(10001);
		terrainPositions10_03.Add(new Vector3(2.886729f,25.53214f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, -0.09029431f, 0.9959151f));
		terrainType10_03.Add(10014);
		terrainPositions10_03.Add(new Vector3(-20.33317f,36.73236f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, -0.1002422f, 0.994963f));
		terrainType10_03.Add(10017);
		terrainPositions10_03.Add(new Vector3(-33.60203f,39.51429f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, 0.4529803f, 0.8915205f));
		terrainType10_03.Add(10042);
		terrainPositions10_03.Add(new Vector3(64.6875f,16.61194f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, 0.1836042f, 0.9830003f));
		terrainType10_03.Add(10057);
		terrainPositions10_03.Add(new Vector3(60.3626f,46.01955f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0,0, 0.207693f, 0.9781941f));
		terrainType10_03.Add(10059);
		terrainPositions10_03.Add(new Vector3(15.45242f,101.9627f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, 0.06240639f, 0.9980509f));
		terrainType10_03.Add(10001);
		terrainPositions10_03.Add(new Vector3(85.46515f,23.00418f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, 0.07295796f, 0.997335f));
		terrainType10_03.Add(10047);
		terrainPositions10_03.Add(new Vector3(14.43868f,-2.646165f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0,0, 0.9938242f, 0.1109662f));
		terrainType10_03.Add(10042);
		terrainPositions10_03.Add(new Vector3(32.24582f,33.0506f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, -0.06367163f, 0.9979709f));
		terrainType10_03.Add(10042);
		terrainPositions10_03.Add(new Vector3(13.95019f,0.9176167f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, -0.1255024f, 0.9920933f));
		terrainType10_03.Add(10049);
		terrainPositions10_03.Add(new Vector3(-6.95211f,38.114f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, -0.2135959f, 0.9769222f));
		terrainType10_03.Add(10002);
		terrainPositions10_03.Add(new Vector3(34.46703f,-3.069232f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, 0.1109015f, 0.9938314f));
		terrainType10_03.Add(10064);
		terrainPositions10_03.Add(new Vector3(24.53395f,-0.9239801f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0,0, 0.1455556f, 0.9893501f));
		terrainType10_03.Add(10057);
		terrainPositions10_03.Add(new Vector3(22.13785f,0.2808712f,GameEngine.m_terrainPositionZ));
		// z and w are both negative here. Negating gives (0, 0, 0.8087, 0.5882), the same
		// rotation, about 107.9°.
		terrainRotations10_03.Add(new Quaternion(0, 0, -0.8087268f, -0.5881845f));
		terrainType10_03.Add(10053);
		terrainPositions10_03.Add(new Vector3(-5.68142f,-19.27185f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, -0.09160694f, 0.9957952f));
		terrainType10_03.Add(10051);
		terrainPositions10_03.Add(new Vector3(-18.70312f,-14.42338f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, -0.2163746f, 0.9763104f));
		terrainType10_03.Add(10058);
		terrainPositions10_03.Add(new Vector3(-33.09889f,-4.959409f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, -0.6171059f, 0.7868802f));
		terrainType10_03.Add(10061);
		terrainPositions10_03.Add(new Vector3(-27.83517f,-8.853835f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, -0.2902287f, 0.9569573f));
		terrainType10_03.Add(10056);
		terrainPositions10_03.Add(new Vector3(-37.45104f,-4.775485f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0, 0, -0.9290412f, 0.3699763f));
		terrainType10_03.Add(10059);
		terrainPositions10_03.Add(new Vector3(-17.59048f,8.635122f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0,0, 0.9622084f, 0.2723144f));
		terrainType10_03.Add(10065);
		terrainPositions10_03.Add(new Vector3(-24.16672f,4.082166f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0,0, 0.8609292f, 0.5087249f));
		terrainType10_03.Add(10066);
		terrainPositions10_03.Add(new Vector3(-22.10347f,6.319067f,GameEngine.m_terrainPositionZ));
		terrainRotations10_03.Add(new Quaternion(0,0, 0.9755461f, 0.2197949f));
		levelSystem.m_terrainTypes.Add(terrainType10_03);
		levelSystem.m_terrainPositions.Add(terrainPositions10_03);
		levelSystem.m_terrainRotations.Add(terrainRotations10_03);
		
        // All 11 of map 3's bio entries use type 8003. Every other map in this method mixes
        // several bio codes.
        List<int> bioTypes10_03 = new List<int>();
        List <Vector3> bioPositions10_03 = new List<Vector3>();
        List <Quaternion> bioRotations10_03 = new List<Quaternion>();
		bioTypes10_03.Add(8003);
		bioPositions10_03.Add(new Vector3(60.54629f,70.35896f,GameEngine.m_bioPositionZ));
		bioRotations10_03.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_03.Add(8003);
		bioPositions10_03.Add(new Vector3(54.0583f,64.39713f,GameEngine.m_bioPositionZ));
		bioRotations10_03.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_03.Add(8003);
		bioPositions10_03.Add(new Vector3(47.60415f,70.51568f,GameEngine.m_bioPositionZ));
		bioRotations10_03.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_03.Add(8003);
		bioPositions10_03.Add(new Vector3(54.11442f,77.37534f,GameEngine.m_bioPositionZ));
		bioRotations10_03.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_03.Add(8003);
		bioPositions10_03.Add(new Vector3(70.42446f,20.55203f,GameEngine.m_bioPositionZ));
		// Where map 3's bio rotations are not the identity they are small turns, for example
		// 2·atan2(0.1603, 0.9871) ≈ 18.5°.
		bioRotations10_03.Add(new Quaternion(0, 0, 0.1603351f, 0.9870627f));
		bioTypes10_03.Add(8003);
		bioPositions10_03.Add(new Vector3(66.31149f,19.97141f,GameEngine.m_bioPositionZ));
		bioRotations10_03.Add(new Quaternion(0, 0, 0.09632036f, 0.9953504f));
		bioTypes10_03.Add(8003);
		bioPositions10_03.Add(new Vector3(86.78318f,36.88047f,GameEngine.m_bioPositionZ));
		bioRotations10_03.Add(new Quaternion(0, 0, 0.07532125f, 0.9971594f));
		bioTypes10_03.Add(8003);
		bioPositions10_03.Add(new Vector3(82.74406f,35.95685f,GameEngine.m_bioPositionZ));
		bioRotations10_03.Add(new Quaternion(0, 0, 0.07679728f, 0.9970468f));
        bioTypes10_03.Add(8003);
        bioPositions10_03.Add(new Vector3(18.88089f,113.8761f,GameEngine.m_bioPositionZ));
        bioRotations10_03.Add(new Quaternion(0, 0, 0, 1));
        bioTypes10_03.Add(8003);
        bioPositions10_03.Add(new Vector3(22.59212f,112.9986f,GameEngine.m_bioPositionZ));
        bioRotations10_03.Add(new Quaternion(0, 0, 0, 1));
        bioTypes10_03.Add(8003);
        bioPositions10_03.Add(new Vector3(26.26114f,113.9276f,GameEngine.m_bioPositionZ));
        bioRotations10_03.Add(new Quaternion(0, 0, 0, 1));
		levelSystem.m_bioPrimaryTypes.Add(bioTypes10_03);
		levelSystem.m_bioPositions.Add(bioPositions10_03);
		levelSystem.m_bioRotations.Add(bioRotations10_03);
				
		// Map 3 has 20 platforms, the most of any map here. There are 13 of type 9000, two each of
		// 9104 and 9001, and one each of 9101, 9100 and 9501.
		List <int> platformTypes10_03 = new List<int>();
        List <Vector3> platformPositions10_03 = new List<Vector3>();
        List <Quaternion> platformRotations10_03 = new List<Quaternion>();
		platformTypes10_03.Add(9000);
		platformPositions10_03.Add(new Vector3(56.23401f,28.24135f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, -0.06002319f, 0.998197f));
		platformTypes10_03.Add(9000);
		platformPositions10_03.Add(new Vector3(60.30503f,27.94825f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, 0, 1));
		platformTypes10_03.Add(9000);
		platformPositions10_03.Add(new Vector3(35.16302f,31.77112f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, -0.09458324f, 0.995517f));
		platformTypes10_03.Add(9000);
		platformPositions10_03.Add(new Vector3(52.27792f,29.18463f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, -0.174597f, 0.98464f));
		platformTypes10_03.Add(9104);
		platformPositions10_03.Add(new Vector3(80.00372f,34.97266f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, 0.103157f, 0.9946651f));
		platformTypes10_03.Add(9000);
		platformPositions10_03.Add(new Vector3(72.13994f,30.42165f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, 0.07943334f, 0.9968402f));
		platformTypes10_03.Add(9000);
		platformPositions10_03.Add(new Vector3(68.27325f,29.36211f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, 0.1759266f, 0.9844033f));
		platformTypes10_03.Add(9000);
		platformPositions10_03.Add(new Vector3(64.36027f,28.27109f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, 0.08987194f, 0.9959533f));
		platformTypes10_03.Add(9000);
		platformPositions10_03.Add(new Vector3(17.32703f,3.346649f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, 0.1076098f, 0.9941932f));
		platformTypes10_03.Add(9104);
		platformPositions10_03.Add(new Vector3(63.65133f,18.81721f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, 0.1005012f, 0.994937f));
		platformTypes10_03.Add(9001);
		platformPositions10_03.Add(new Vector3(-29.24128f,50.70537f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, 0.5371382f, 0.8434942f));
		platformTypes10_03.Add(9000);
		platformPositions10_03.Add(new Vector3(48.61588f,31.08048f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, -0.2967094f, 0.9549678f));
		platformTypes10_03.Add(9001);
		platformPositions10_03.Add(new Vector3(46.11283f,33.77038f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, -0.4829736f, 0.875635f));
		platformTypes10_03.Add(9000);
		platformPositions10_03.Add(new Vector3(67.97209f,16.53795f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, 0, 1));
		platformTypes10_03.Add(9000);
		platformPositions10_03.Add(new Vector3(72.00019f,17.11733f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, 0.129582f, 0.9915687f));
		platformTypes10_03.Add(9000);
		platformPositions10_03.Add(new Vector3(13.28185f,2.877802f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, 0.005337939f, 0.9999858f));
		platformTypes10_03.Add(9000);
		platformPositions10_03.Add(new Vector3(9.312993f,3.335105f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, -0.118809f, 0.9929171f));
		platformTypes10_03.Add(9101);
		platformPositions10_03.Add(new Vector3(22.47821f,109.9395f,GameEngine.m_bioPositionZ));
		platformRotations10_03.Add(new Quaternion(0, 0, 0, 1));
		platformTypes10_03.Add(9100);
		// This 9100 platform lies about 0.05 in x and 0.35 in y from the 8003 bio at (54.0583,
		// 64.39713). As in the other maps, the two are separate entries in separate lists.
		platformPositions10_03.Add(new Vector3(54.10885f,64.7509f,GameEngine.m_bioPositionZ));
        platformRotations10_03.Add(new Quaternion(0, 0, 0, 1));
        platformTypes10_03.Add(9501);
        platformPositions10_03.Add(new Vector3(-35f, 14f, GameEngine.m_bioPositionZ));
        platformRotations10_03.Add(new Quaternion(0, 0, 0, 1));
		levelSystem.m_platformTypes.Add(platformTypes10_03);
		levelSystem.m_platformPositions.Add(platformPositions10_03);
		levelSystem.m_platformRotations.Add(platformRotations10_03);
		
        List <Vector3> rescuePositions10_03 = new List<Vector3>();
        List <Quaternion> rescueRotations10_03 = new List<Quaternion>();
		rescuePositions10_03.Add(new Vector3(-21.54185f,14.34704f,GameEngine.m_rescuePositionZ));
		// Map 3's rescue point is turned 2·atan2(-0.3132, 0.9497) ≈ -36.5°, the largest rescue
		// turn in this method.
		rescueRotations10_03.Add(new Quaternion(0, 0, -0.3132093f, 0.9496841f));
        levelSystem.m_rescuePositions.Add(rescuePositions10_03);
        levelSystem.m_rescueRotations.Add(rescueRotations10_03);
                
        levelSystem.m_countDownSimulation.Add(false);
        levelSystem.m_bMissionsCompleted.Add(false);
        // Map 3 gets weather 200, the only 200 in this method.
        levelSystem.m_weathers.Add(200);
        
        //Map 4
        int mapWidth_04 = 13;
        // Map 4 is the largest at 13 by 13. Its positions reach y ≈ 185.05, beyond anything in the
        // other four maps.
        int mapHeight_04 = 13;
        levelSystem.m_mapWidths.Add(mapWidth_04);
        levelSystem.m_mapHeights.Add(mapHeight_04);

        // Map 4 adds 60 terrain triplets, the most of any map. Several repeat map 2 values
        // exactly, such as 10000 at (13.81807, -17.53796) and 10007 at (-18.06907, -0.623076).
        // These are separate literals, not shared references.
        List <int> terrainType10_04 = new List<int>();
        List <Vector3> terrainPositions10_04 = new List<Vector3>();
        List <Quaternion> terrainRotations10_04 = new List<Quaternion>();
		terrainType10_04.Add(10000);
		terrainPositions10_04.Add(new Vector3(13.81807f,-17.53796f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.9463973f, 0.3230049f));
		terrainType10_04.Add(10007);
		terrainPositions10_04.Add(new Vector3(-18.06907f,-0.623076f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.267878f, 0.9634529f));
		terrainType10_04.Add(10067);
		terrainPositions10_04.Add(new Vector3(74.80752f,-6.501121f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.9989063f, 0.04675841f));
		terrainType10_04.Add(10056);
		terrainPositions10_04.Add(new Vector3(75.23067f,-11.0345f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0,0, -0.5791883f, 0.8151938f));
		terrainType10_04.Add(10034);
		terrainPositions10_04.Add(new Vector3(29.56936f,4.62991f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.2484487f, 0.9686451f));
		terrainType10_04.Add(10035);
		terrainPositions10_04.Add(new Vector3(53.47025f,18.49837f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.2182096f, 0.975902f));
		terrainType10_04.Add(10032);
		terrainPositions10_04.Add(new Vector3(-7.159325f,34.83923f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.6607555f, 0.7506013f));
		terrainType10_04.Add(10034);
		terrainPositions10_04.Add(new Vector3(-21.37603f,32.90456f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.1305923f, 0.9914362f));
		terrainType10_04.Add(10061);
		terrainPositions10_04.Add(new Vector3(35.61478f,18.55557f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.5031103f, 0.8642222f));
		terrainType10_04.Add(10033);
		terrainPositions10_04.Add(new Vector3(56.3223f,78.8733f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.2325316f, 0.9725888f));
		terrainType10_04.Add(10001);
		terrainPositions10_04.Add(new Vector3(17.39678f,69.30536f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.09925838f, 0.9950618f));
		terrainType10_04.Add(10047);
		terrainPositions10_04.Add(new Vector3(26.69496f,79.21617f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.3533689f, 0.9354841f));
		terrainType10_04.Add(10007);
		terrainPositions10_04.Add(new Vector3(-8.597948f,69.30301f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.07732806f, 0.9970057f));
		terrainType10_04.Add(10072);
		terrainPositions10_04.Add(new Vector3(52.74616f,-5.944489f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.9936157f, 0.1128176f));
		terrainType10_04.Add(10058);
		terrainPositions10_04.Add(new Vector3(-37.82415f,82.66669f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.4911552f, 0.8710721f));
		terrainType10_04.Add(10056);
		terrainPositions10_04.Add(new Vector3(-28.90886f,91.16357f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_04.Add(10017);
		terrainPositions10_04.Add(new Vector3(16.11241f,35.93485f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.4444391f, 0.8958091f));
		terrainType10_04.Add(10015);
		terrainPositions10_04.Add(new Vector3(47.40502f,39.17063f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.102396f, 0.9947437f));
		terrainType10_04.Add(10062);
		terrainPositions10_04.Add(new Vector3(54.54457f,37.54115f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.9880722f, 0.1539917f));
		terrainType10_04.Add(10007);
		terrainPositions10_04.Add(new Vector3(80.78566f,44.75301f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.3393815f, 0.9406488f));
		terrainType10_04.Add(10085);
		terrainPositions10_04.Add(new Vector3(78.20859f,62.89922f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.2356987f, 0.9718262f));
		terrainType10_04.Add(10081);
		terrainPositions10_04.Add(new Vector3(-38.00396f,28.42443f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.0646926f, 0.9979053f));
		terrainType10_04.Add(10084);
		terrainPositions10_04.Add(new Vector3(40.16907f,83.38035f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.4953042f, 0.8687196f));
		terrainType10_04.Add(10058);
		terrainPositions10_04.Add(new Vector3(25.48771f,55.43707f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.9269195f, 0.3752605f));
		terrainType10_04.Add(10059);
		terrainPositions10_04.Add(new Vector3(27.56746f,56.76972f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.1607208f, 0.9869999f));
		terrainType10_04.Add(10060);
		terrainPositions10_04.Add(new Vector3(34.63509f,50.20221f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.1446726f, 0.9894796f));
		terrainType10_04.Add(10051);
		terrainPositions10_04.Add(new Vector3(44.79971f,56.94778f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.06692239f, 0.9977582f));
		terrainType10_04.Add(10068);
		terrainPositions10_04.Add(new Vector3(53.87827f,49.32657f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.1741624f, 0.984717f));
		terrainType10_04.Add(10067);
		terrainPositions10_04.Add(new Vector3(52.54808f,43.81222f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.5381876f, 0.8428251f));
		terrainType10_04.Add(10056);
		terrainPositions10_04.Add(new Vector3(4.39836f,76.54337f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0,0, 0.4429621f, 0.8965403f));
		terrainType10_04.Add(10060);
		terrainPositions10_04.Add(new Vector3(-25.66045f,82.73618f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.2355256f, 0.9718682f));
		terrainType10_04.Add(10060);
		terrainPositions10_04.Add(new Vector3(-18.44445f,84.76572f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.9056265f, 0.4240761f));
		terrainType10_04.Add(10034);
		terrainPositions10_04.Add(new Vector3(-42.41449f,119.5734f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.9305817f, 0.3660843f));
		terrainType10_04.Add(10035);
		terrainPositions10_04.Add(new Vector3(-24.91629f,128.3298f,GameEngine.m_terrainPositionZ));
		// w is negative again. This is the same as (0, 0, -0.9766, 0.2149), about -155.2°.
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.976626f, -0.2149455f));
		terrainType10_04.Add(10014);
		terrainPositions10_04.Add(new Vector3(42.88179f,98.12029f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.3631425f, 0.9317336f));
		terrainType10_04.Add(10062);
		terrainPositions10_04.Add(new Vector3(31.97136f,37.80139f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.4839561f, 0.8750923f));
		terrainType10_04.Add(10001);
		terrainPositions10_04.Add(new Vector3(12.75807f,110.9007f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_04.Add(10056);
		terrainPositions10_04.Add(new Vector3(20.8061f,110.894f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_04.Add(10064);
		terrainPositions10_04.Add(new Vector3(11.90553f,108.3131f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_04.Add(10067);
		terrainPositions10_04.Add(new Vector3(18.50575f,118.894f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.1402136f, 0.9901213f));
		terrainType10_04.Add(10068);
		terrainPositions10_04.Add(new Vector3(44.64373f,109.9535f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.1173232f, 0.9930938f));
		// Several of the terrain entries that follow have y between 139 and 186, a range no other
		// map in this method reaches. The extra size of map 4 is carried only in the width and
		// height values added above; nothing here checks positions against them.
		terrainType10_04.Add(10003);
		terrainPositions10_04.Add(new Vector3(-23.79507f,139.8564f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.5981455f, 0.8013876f));
		terrainType10_04.Add(10002);
		terrainPositions10_04.Add(new Vector3(-16.34602f,164.2506f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.9163138f, 0.4004609f));
		terrainType10_04.Add(10002);
		terrainPositions10_04.Add(new Vector3(16.69096f,154.8917f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.2353903f, 0.9719009f));
		terrainType10_04.Add(10016);
		terrainPositions10_04.Add(new Vector3(-2.986508f,172.4442f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.1646246f, 0.9863563f));
		terrainType10_04.Add(10040);
		terrainPositions10_04.Add(new Vector3(9.994081f,175.8388f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.8915535f, 0.4529154f));
		terrainType10_04.Add(10049);
		terrainPositions10_04.Add(new Vector3(22.31654f,168.5271f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_04.Add(10057);
		terrainPositions10_04.Add(new Vector3(15.68714f,170.0818f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.8438728f, 0.5365433f));
		terrainType10_04.Add(10054);
		terrainPositions10_04.Add(new Vector3(29.75071f,155.0627f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.2857228f, 0.9583123f));
		terrainType10_04.Add(10052);
		terrainPositions10_04.Add(new Vector3(37.93466f,107.2138f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.6277012f, 0.7784544f));
		terrainType10_04.Add(10058);
		terrainPositions10_04.Add(new Vector3(38.8955f,118.0033f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.7677756f, 0.6407188f));
		terrainType10_04.Add(10060);
		terrainPositions10_04.Add(new Vector3(21.91901f,123.514f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.3797167f, 0.9251029f));
		terrainType10_04.Add(10065);
		terrainPositions10_04.Add(new Vector3(37.39174f,148.9845f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_04.Add(10033);
		terrainPositions10_04.Add(new Vector3(41.38134f,124.2229f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.4082281f, 0.91288f));
		terrainType10_04.Add(10067);
		terrainPositions10_04.Add(new Vector3(0.8399296f,179.0439f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.04503253f, 0.9989855f));
		terrainType10_04.Add(10069);
		terrainPositions10_04.Add(new Vector3(-2.74243f,185.0461f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_04.Add(10068);
		terrainPositions10_04.Add(new Vector3(0.5063133f,180.1216f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		terrainType10_04.Add(10051);
		terrainPositions10_04.Add(new Vector3(49.57898f,140.1509f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, -0.8122923f, 0.5832507f));
		terrainType10_04.Add(10048);
		terrainPositions10_04.Add(new Vector3(54.49426f,99.19977f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0.1123746f, 0.9936659f));
		terrainType10_04.Add(10049);
		terrainPositions10_04.Add(new Vector3(41.62009f,46.4305f,GameEngine.m_terrainPositionZ));
		terrainRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		levelSystem.m_terrainTypes.Add(terrainType10_04);
		levelSystem.m_terrainPositions.Add(terrainPositions10_04);
		levelSystem.m_terrainRotations.Add(terrainRotations10_04);
		
        // Map 4 has 14 bio entries, the most of any map in this method.
        List<int> bioTypes10_04 = new List<int>();
        List <Vector3> bioPositions10_04 = new List<Vector3>();
        List <Quaternion> bioRotations10_04 = new List<Quaternion>();
		bioTypes10_04.Add(8003);
		bioPositions10_04.Add(new Vector3(47.6454f,2.066337f,GameEngine.m_bioPositionZ));
		bioRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_04.Add(8006);
		bioPositions10_04.Add(new Vector3(62.44101f,30.16317f,GameEngine.m_bioPositionZ));
		bioRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_04.Add(8005);
		bioPositions10_04.Add(new Vector3(62.53523f,65.67809f,GameEngine.m_bioPositionZ));
		bioRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_04.Add(8004);
		bioPositions10_04.Add(new Vector3(0.06147766f,55.75848f,GameEngine.m_bioPositionZ));
		bioRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_04.Add(8002);
		bioPositions10_04.Add(new Vector3(-33.54566f,21.17346f,GameEngine.m_bioPositionZ));
		bioRotations10_04.Add(new Quaternion(0, 0, 0.0678096f, 0.9976983f));
		bioTypes10_04.Add(8000);
		bioPositions10_04.Add(new Vector3(6.326558f,27.41224f,GameEngine.m_bioPositionZ));
		bioRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_04.Add(8005);
		bioPositions10_04.Add(new Vector3(-14.25466f,11.18808f,GameEngine.m_bioPositionZ));
		bioRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_04.Add(8004);
		bioPositions10_04.Add(new Vector3(26.09971f,88.38547f,GameEngine.m_bioPositionZ));
		bioRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_04.Add(8006);
		bioPositions10_04.Add(new Vector3(-13.3682f,90.62186f,GameEngine.m_bioPositionZ));
		bioRotations10_04.Add(new Quaternion(0, 0, -0.2764657f, 0.9610238f));
		bioTypes10_04.Add(8001);
		bioPositions10_04.Add(new Vector3(2.62821f,136.4195f,GameEngine.m_bioPositionZ));
		bioRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_04.Add(8003);
		bioPositions10_04.Add(new Vector3(55.2623f,101.8792f,GameEngine.m_bioPositionZ));
		bioRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		bioTypes10_04.Add(8006);
		bioPositions10_04.Add(new Vector3(40.77649f,49.13882f,GameEngine.m_bioPositionZ));
		// (0, 0, 0.000737, 0.9999998) is within about 0.08° of the identity. It is stored exactly
		// as written.
		bioRotations10_04.Add(new Quaternion(0, 0, 0.0007370562f, 0.9999998f));
		bioTypes10_04.Add(8004);
		bioPositions10_04.Add(new Vector3(32.76275f,27.97903f,GameEngine.m_bioPositionZ));
		bioRotations10_04.Add(new Quaternion(0, 0, 0.09789781f, 0.9951965f));
		bioTypes10_04.Add(8005);
		bioPositions10_04.Add(new Vector3(-34.01466f,127.6028f,GameEngine.m_bioPositionZ));
		bioRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		levelSystem.m_bioPrimaryTypes.Add(bioTypes10_04);
		levelSystem.m_bioPositions.Add(bioPositions10_04);
		levelSystem.m_bioRotations.Add(bioRotations10_04);
				
		// Map 4 has 10 platforms: two each of 9000 and 9001, one each of 9100 to 9104, and a 9502
		// added last.
		List <int> platformTypes10_04 = new List<int>();
        List <Vector3> platformPositions10_04 = new List<Vector3>();
        List <Quaternion> platformRotations10_04 = new List<Quaternion>();
		platformTypes10_04.Add(9001);
		platformPositions10_04.Add(new Vector3(67.50029f,34.01542f,GameEngine.m_bioPositionZ));
		platformRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		platformTypes10_04.Add(9001);
		platformPositions10_04.Add(new Vector3(61.8806f,27.75288f,GameEngine.m_bioPositionZ));
		platformRotations10_04.Add(new Quaternion(0, 0, 0.9694564f, 0.2452637f));
		platformTypes10_04.Add(9100);
		platformPositions10_04.Add(new Vector3(6.525301f,49.99239f,GameEngine.m_bioPositionZ));
		platformRotations10_04.Add(new Quaternion(0, 0, -0.008762475f, 0.9999616f));
		platformTypes10_04.Add(9000);
		platformPositions10_04.Add(new Vector3(6.298821f,25.88063f,GameEngine.m_bioPositionZ));
		platformRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		platformTypes10_04.Add(9000);
		platformPositions10_04.Add(new Vector3(15.28148f,30.37919f,GameEngine.m_bioPositionZ));
		platformRotations10_04.Add(new Quaternion(0, 0, 0.395979f, 0.9182596f));
		platformTypes10_04.Add(9101);
		platformPositions10_04.Add(new Vector3(-15.1495f,87.79064f,GameEngine.m_bioPositionZ));
		platformRotations10_04.Add(new Quaternion(0, 0, -0.2877262f, 0.9577127f));
		platformTypes10_04.Add(9102);
		// This 9102 platform and the 8004 bio at (26.09971, 88.38547) are about 0.06 apart in x
		// and 0.004 in y.
		platformPositions10_04.Add(new Vector3(26.15788f,88.38914f,GameEngine.m_bioPositionZ));
		platformRotations10_04.Add(new Quaternion(0, 0, -0.02186133f, 0.999761f));
		platformTypes10_04.Add(9104);
		platformPositions10_04.Add(new Vector3(26.39356f,25.18497f,GameEngine.m_bioPositionZ));
		platformRotations10_04.Add(new Quaternion(0, 0, 0.06375765f, 0.9979655f));
		platformTypes10_04.Add(9103);
		platformPositions10_04.Add(new Vector3(11.83784f,122.1857f,GameEngine.m_bioPositionZ));
		platformRotations10_04.Add(new Quaternion(0, 0, 0, 1));
        platformTypes10_04.Add(9502);
        platformPositions10_04.Add(new Vector3(41f, 5f, GameEngine.m_bioPositionZ));
		platformRotations10_04.Add(new Quaternion(0, 0, 0, 1));
		levelSystem.m_platformTypes.Add(platformTypes10_04);
		levelSystem.m_platformPositions.Add(platformPositions10_04);
		levelSystem.m_platformRotations.Add(platformRotations10_04);
		
        List <Vector3> rescuePositions10_04 = new List<Vector3>();
        List <Quaternion> rescueRotations10_04 = new List<Quaternion>();
		// Map 4's rescue point is at y ≈ 182.4, close to the highest terrain piece at y ≈ 185.05.
		// It is the only rescue point in this method with y above 40.
		rescuePositions10_04.Add(new Vector3(6.663246f,182.3976f,GameEngine.m_rescuePositionZ));
		rescueRotations10_04.Add(new Quaternion(0, 0, 0.0106561f, 0.9999433f));
        levelSystem.m_rescuePositions.Add(rescuePositions10_04);
        levelSystem.m_rescueRotations.Add(rescueRotations10_04);
                
        // These three appends close map 4. If nothing else changed the lists during the call, each
        // per-map list now holds five more entries than it did on entry.
        levelSystem.m_countDownSimulation.Add(false);
        levelSystem.m_bMissionsCompleted.Add(false);
        // Map 4 gets weather 100, matching maps 0 and 1.
        levelSystem.m_weathers.Add(100);
    }
}
