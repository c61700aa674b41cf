/*
 * Registers five hand-placed levels by appending them to the parallel per-level lists held by a
 * LevelSystem. Each braced block describes one level: its width and height, then parallel
 * type/position/rotation lists for terrain, bio and platform entries, then a rescue point and
 * three per-level settings. Every outer list receives exactly one element per block. The position
 * of a level in all those lists is therefore its index, and it stays consistent only while every
 * block appends to every list in the same order. The Z of each position comes from a GameEngine
 * static field rather than from the literals.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class WorldLevelSystem 
{
    /// <summary>
    /// Appends five levels to levelSystem in a fixed order and returns nothing. levelSystem and
    /// each list field it touches must already exist, or the first Add throws a
    /// NullReferenceException. Nothing here checks whether these levels were already added, so a
    /// second call appends the same five levels again. The call then shifts the index of every
    /// level added after it. If levelSystem already holds N levels, the blocks below become indices
    /// N through N+4.
    /// </summary>
    public void _preloadWorldLevel7(LevelSystem levelSystem)
    {
        // 地图区域级别数据
        {
            // Width and height are stored per level as plain ints. Three of the five blocks use 7
            // by 7 and two use 9 by 9. How they are interpreted depends on the code that reads
            // m_mapWidths and m_mapHeights.
            int mapWidth = 7;
            int mapHeight = 7;

            // Width and height go first. For any level, m_mapWidths[i] and m_mapHeights[i] line up
            // with the terrain, bio, platform and rescue lists at the same i.
            levelSystem.m_mapWidths.Add(mapWidth);
            levelSystem.m_mapHeights.Add(mapHeight);


            // 地形数据
            List<int> levelTerrainTypes = new List<int>();
            // These three lists are parallel. Entry k of the types, positions and rotations
            // describes one placed object, so every Add to one of them must be matched by an Add
            // to the other two.
            List<Vector3> levelTerrainPositions = new List<Vector3>();
            List<Quaternion> levelTerrainRotations = new List<Quaternion>();

            // Each entry is an int type code, a position and a rotation. Only x and y vary here,
            // because z is taken from GameEngine.m_terrainPositionZ. Changing that field moves
            // every terrain entry in all five levels to a new depth at once. Quaternion(0,0,0,1)
            // is the identity, meaning no rotation.
            levelTerrainTypes.Add(10001);
            levelTerrainPositions.Add(new Vector3(3.042941f, -10.51796f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10058);
            levelTerrainPositions.Add(new Vector3(26.70071f, -0.3050112f, GameEngine.m_terrainPositionZ));
            // Every rotation here has only z and w set, which makes it a turn about the Z axis by
            // 2·atan2(z, w). Here that gives 2·atan2(-0.1763883, 0.9843206) ≈ -20.3°. Unity's
            // four-argument constructor stores the components as given, so replacement values must
            // stay unit length (z² + w² ≈ 1).
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.1763883f, 0.9843206f));

            levelTerrainTypes.Add(10003);
            levelTerrainPositions.Add(new Vector3(22.70735f, -10.42027f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10057);
            levelTerrainPositions.Add(new Vector3(34.03249f, -7.938231f, GameEngine.m_terrainPositionZ));
            // Worked rotation: 2·atan2(0.3900335, 0.9208007) ≈ 2 × 22.95° ≈ 45.9° about Z. The
            // check 0.3900² + 0.9208² ≈ 0.152 + 0.848 = 1 confirms unit length.
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.3900335f, 0.9208007f));

            levelTerrainTypes.Add(10076);
            levelTerrainPositions.Add(new Vector3(28.24862f, 28.85178f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.08590819f, 0.9963031f));

            levelTerrainTypes.Add(10077);
            levelTerrainPositions.Add(new Vector3(52.19826f, 41.59043f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.112935f, 0.9936024f));

            levelTerrainTypes.Add(10078);
            levelTerrainPositions.Add(new Vector3(89.95776f, 52.65504f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.1690076f, 0.9856148f));

            // The same type code may appear several times in one level. Here 10077 appears three
            // times and 10075 twice. Nothing removes duplicates; each occurrence is its own entry,
            // identified only by its index.
            levelTerrainTypes.Add(10077);
            levelTerrainPositions.Add(new Vector3(-20.61361f, 51.88267f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.5084299f, 0.8611035f));

            levelTerrainTypes.Add(10078);
            levelTerrainPositions.Add(new Vector3(-8.764439f, 48.47317f, GameEngine.m_terrainPositionZ));
            // A w close to zero means a turn close to half a circle: 2·atan2(-0.9992446,
            // 0.03886135) ≈ -175.5° about Z.
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.9992446f, 0.03886135f));

            levelTerrainTypes.Add(10075);
            levelTerrainPositions.Add(new Vector3(-14.38965f, 53.54046f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10075);
            levelTerrainPositions.Add(new Vector3(-35.40302f, 46.95237f, GameEngine.m_terrainPositionZ));
            // Worked rotation: 2·atan2(0.7458498, 0.6661141) ≈ 2 × 48.23° ≈ 96.5° about Z.
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.7458498f, 0.6661141f));

            levelTerrainTypes.Add(10077);
            levelTerrainPositions.Add(new Vector3(-41.85748f, 49.92604f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.3920984f, 0.9199233f));

            levelTerrainTypes.Add(10079);
            levelTerrainPositions.Add(new Vector3(-25.21626f, 61.6242f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.1253675f, 0.9921104f));


            // The three filled lists are handed to levelSystem as one element per outer list, so
            // m_terrainTypes is a list of per-level lists. The locals go out of scope when the
            // block ends, and after that only levelSystem refers to these lists.
            levelSystem.m_terrainTypes.Add(levelTerrainTypes);
            levelSystem.m_terrainPositions.Add(levelTerrainPositions);
            levelSystem.m_terrainRotations.Add(levelTerrainRotations);


            // 生物数据
            List<int> levelBioTypes = new List<int>();
            // Bio entries follow the same three-list parallel layout as terrain, with one type
            // code, position and rotation per entry.
            List<Vector3> levelBioPositions = new List<Vector3>();
            List<Quaternion> levelBioRotations = new List<Quaternion>();

            levelBioTypes.Add(8004);
            // Bio positions take z from GameEngine.m_bioPositionZ rather than from the terrain
            // depth field, so the two groups can sit at different depths. Changing either field
            // affects only its own group.
            levelBioPositions.Add(new Vector3(-23.93246f, 62.63773f, GameEngine.m_bioPositionZ));
            levelBioRotations.Add(new Quaternion(0f, 0f, 0f, 1f));


            // The types go into m_bioPrimaryTypes, while positions and rotations go into
            // m_bioPositions and m_bioRotations. Index i of all three still refers to this level.
            levelSystem.m_bioPrimaryTypes.Add(levelBioTypes);
            levelSystem.m_bioPositions.Add(levelBioPositions);
            levelSystem.m_bioRotations.Add(levelBioRotations);


            // 站台数据
            List<int> levelPlatformTypes = new List<int>();
            // This level has no platforms. The lists are still created so that the level keeps its
            // slot in the platform lists.
            List<Vector3> levelPlatformPositions = new List<Vector3>();
            List<Quaternion> levelPlatformRotations = new List<Quaternion>();


            // Empty lists are appended rather than skipped. Skipping them would make
            // m_platformTypes shorter than m_mapWidths, and every later level's platforms would be
            // read at the wrong index.
            levelSystem.m_platformTypes.Add(levelPlatformTypes);
            levelSystem.m_platformPositions.Add(levelPlatformPositions);
            levelSystem.m_platformRotations.Add(levelPlatformRotations);


            // 救援数据
            List<Vector3> levelRescuePositions = new List<Vector3>();
            // The rescue data holds only positions and rotations, with no type list. Each level in
            // this file supplies exactly one rescue point.
            List<Quaternion> levelRescueRotations = new List<Quaternion>();

            // The rescue position takes z from GameEngine.m_rescuePositionZ, which is a third
            // depth field separate from terrain and bio.
            levelRescuePositions.Add(new Vector3(17.15812f, 1.023418f, GameEngine.m_rescuePositionZ));
            levelRescueRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelSystem.m_rescuePositions.Add(levelRescuePositions);
            levelSystem.m_rescueRotations.Add(levelRescueRotations);
            // The last three settings are single values per level, not lists.
            // m_countDownSimulation is false for all five levels in this file.
            levelSystem.m_countDownSimulation.Add(false);
            // The weather value is stored as a raw int code. This file uses 100 for the first two
            // levels, 200 for the third and 400 for the last two.
            levelSystem.m_weathers.Add(100);
            // Each level starts with m_bMissionsCompleted set to false. This is the last append of
            // the block, so the block is complete only once all of these Adds have run.
            levelSystem.m_bMissionsCompleted.Add(false);
        }




        // 地图区域级别数据
        {
            // Each block is enclosed in its own braces, so the same local names can be declared
            // again without a conflict. Lists from one level cannot leak into the next. This is
            // the second level added by the method, at offset 1 from where the method began
            // appending.
            int mapWidth = 7;
            int mapHeight = 7;

            // This block again appends exactly one width and one height, which keeps the outer
            // lists the same length.
            levelSystem.m_mapWidths.Add(mapWidth);
            levelSystem.m_mapHeights.Add(mapHeight);


            // 地形数据
            List<int> levelTerrainTypes = new List<int>();
            List<Vector3> levelTerrainPositions = new List<Vector3>();
            List<Quaternion> levelTerrainRotations = new List<Quaternion>();

            // This level has many more terrain entries than the first, 26 in all. The list lengths
            // may differ between levels; only the three lists within one level must match each
            // other.
            levelTerrainTypes.Add(10012);
            levelTerrainPositions.Add(new Vector3(17.37247f, -11.66182f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10016);
            levelTerrainPositions.Add(new Vector3(-29.06092f, -12.61612f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10050);
            levelTerrainPositions.Add(new Vector3(12.79174f, -21.11112f, GameEngine.m_terrainPositionZ));
            // A negative w describes the same rotation as the fully negated quaternion
            // (0,0,-0.84516,0.5345134). Either way, 2·atan2 of the negated pair gives about
            // -115.4° about Z.
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.84516f, -0.5345134f));

            levelTerrainTypes.Add(10046);
            levelTerrainPositions.Add(new Vector3(8.993773f, -14.27115f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.7755481f, 0.6312885f));

            levelTerrainTypes.Add(10056);
            levelTerrainPositions.Add(new Vector3(32.93029f, -10.24361f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.1897429f, 0.9818338f));

            levelTerrainTypes.Add(10058);
            levelTerrainPositions.Add(new Vector3(19.31401f, -14.37768f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.1410306f, 0.9900053f));

            levelTerrainTypes.Add(10061);
            levelTerrainPositions.Add(new Vector3(23.19294f, -2.025248f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10060);
            levelTerrainPositions.Add(new Vector3(-16.79784f, -7.261289f, GameEngine.m_terrainPositionZ));
            // Worked rotation: 2·atan2(-0.9443306, 0.3289981) ≈ 2 × -70.8° ≈ -141.6° about Z.
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.9443306f, 0.3289981f));

            levelTerrainTypes.Add(10056);
            levelTerrainPositions.Add(new Vector3(-30.37055f, -18.61274f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.5216179f, 0.8531792f));

            levelTerrainTypes.Add(10071);
            levelTerrainPositions.Add(new Vector3(82.2663f, -23.99317f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.961257f, 0.2756538f));

            levelTerrainTypes.Add(10056);
            levelTerrainPositions.Add(new Vector3(84.90137f, -28.28371f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.9993519f, 0.03599935f));

            levelTerrainTypes.Add(10057);
            levelTerrainPositions.Add(new Vector3(73.1469f, -29.27085f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10059);
            levelTerrainPositions.Add(new Vector3(54.09287f, -28.86545f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10059);
            levelTerrainPositions.Add(new Vector3(7.594594f, -4.339189f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.9991128f, 0.04211416f));

            levelTerrainTypes.Add(10079);
            levelTerrainPositions.Add(new Vector3(-37.26801f, 0.05262771f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.3809808f, 0.924583f));

            levelTerrainTypes.Add(10076);
            levelTerrainPositions.Add(new Vector3(-21.05724f, 17.48424f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.9994749f, 0.03240085f));

            levelTerrainTypes.Add(10075);
            levelTerrainPositions.Add(new Vector3(-19.23097f, 15.61316f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10080);
            levelTerrainPositions.Add(new Vector3(-9.934032f, 18.29411f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10076);
            levelTerrainPositions.Add(new Vector3(2.909997f, 23.2024f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10075);
            levelTerrainPositions.Add(new Vector3(-1.481895f, 22.45916f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10075);
            levelTerrainPositions.Add(new Vector3(5.848873f, 23.23615f, GameEngine.m_terrainPositionZ));
            // Negating (0,0,-0.9964078,-0.08468473) gives (0,0,0.9964078,0.08468473). That makes
            // 2·atan2(0.9964, 0.0847) ≈ 2 × 85.14° ≈ 170.3° about Z.
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.9964078f, -0.08468473f));

            levelTerrainTypes.Add(10075);
            levelTerrainPositions.Add(new Vector3(-15.56513f, 17.28234f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10078);
            levelTerrainPositions.Add(new Vector3(52.63338f, 37.831f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10080);
            levelTerrainPositions.Add(new Vector3(39.51649f, 34.48673f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10077);
            levelTerrainPositions.Add(new Vector3(29.74455f, 31.68262f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.3076691f, 0.9514934f));

            levelTerrainTypes.Add(10079);
            levelTerrainPositions.Add(new Vector3(20.62293f, 38.50695f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.9641224f, 0.2654582f));

            // Terrain for the second level is committed here, so it becomes element 1 of each
            // terrain outer list relative to the start of this method.
            levelSystem.m_terrainTypes.Add(levelTerrainTypes);
            levelSystem.m_terrainPositions.Add(levelTerrainPositions);
            levelSystem.m_terrainRotations.Add(levelTerrainRotations);


            // 生物数据
            List<int> levelBioTypes = new List<int>();
            List<Vector3> levelBioPositions = new List<Vector3>();
            List<Quaternion> levelBioRotations = new List<Quaternion>();

            // Bio entries are kept in insertion order. The entry at index 0 here has type 8005 and
            // the entry at index 1 has type 8004.
            levelBioTypes.Add(8005);
            levelBioPositions.Add(new Vector3(-10.28383f, 35.23358f, GameEngine.m_bioPositionZ));
            levelBioRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelBioTypes.Add(8004);
            levelBioPositions.Add(new Vector3(43.43541f, 46.51375f, GameEngine.m_bioPositionZ));
            levelBioRotations.Add(new Quaternion(0f, 0f, 0f, 1f));


            levelSystem.m_bioPrimaryTypes.Add(levelBioTypes);
            levelSystem.m_bioPositions.Add(levelBioPositions);
            levelSystem.m_bioRotations.Add(levelBioRotations);


            // 站台数据
            List<int> levelPlatformTypes = new List<int>();
            List<Vector3> levelPlatformPositions = new List<Vector3>();
            List<Quaternion> levelPlatformRotations = new List<Quaternion>();


            // The platform lists for this level are empty but still appended, for the same
            // index-alignment reason as in the first level.
            levelSystem.m_platformTypes.Add(levelPlatformTypes);
            levelSystem.m_platformPositions.Add(levelPlatformPositions);
            levelSystem.m_platformRotations.Add(levelPlatformRotations);


            // 救援数据
            List<Vector3> levelRescuePositions = new List<Vector3>();
            List<Quaternion> levelRescueRotations = new List<Quaternion>();

            // There is one rescue point, with an identity rotation.
            levelRescuePositions.Add(new Vector3(17.43247f, -0.2725872f, GameEngine.m_rescuePositionZ));
            levelRescueRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelSystem.m_rescuePositions.Add(levelRescuePositions);
            levelSystem.m_rescueRotations.Add(levelRescueRotations);
            levelSystem.m_countDownSimulation.Add(false);
            // Weather code 100, the same as the first level.
            levelSystem.m_weathers.Add(100);
            levelSystem.m_bMissionsCompleted.Add(false);
        }




        // 地图区域级别数据
        {
            // The third level is the first in this file to use 9 by 9.
            int mapWidth = 9;
            int mapHeight = 9;

            levelSystem.m_mapWidths.Add(mapWidth);
            levelSystem.m_mapHeights.Add(mapHeight);


            // 地形数据
            List<int> levelTerrainTypes = new List<int>();
            List<Vector3> levelTerrainPositions = new List<Vector3>();
            List<Quaternion> levelTerrainRotations = new List<Quaternion>();

            levelTerrainTypes.Add(10002);
            levelTerrainPositions.Add(new Vector3(3.452702f, -10.5554f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10067);
            levelTerrainPositions.Add(new Vector3(13.09307f, -2.564466f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.08236833f, 0.996602f));

            levelTerrainTypes.Add(10069);
            levelTerrainPositions.Add(new Vector3(-4.311503f, -0.3864856f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10072);
            levelTerrainPositions.Add(new Vector3(58.38933f, -2.962572f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10070);
            levelTerrainPositions.Add(new Vector3(21.79891f, -2.588422f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.1682769f, 0.9857398f));

            levelTerrainTypes.Add(10068);
            levelTerrainPositions.Add(new Vector3(14.40107f, 0.3229724f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.07461143f, 0.9972127f));

            levelTerrainTypes.Add(10059);
            levelTerrainPositions.Add(new Vector3(75.51292f, -28.53906f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10057);
            levelTerrainPositions.Add(new Vector3(67.30344f, -29.21474f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.9905285f, 0.1373076f));

            levelTerrainTypes.Add(10053);
            levelTerrainPositions.Add(new Vector3(53.69267f, -28.38944f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10041);
            levelTerrainPositions.Add(new Vector3(-32.13699f, -28.94098f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10053);
            levelTerrainPositions.Add(new Vector3(-16.62367f, -28.8065f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10056);
            levelTerrainPositions.Add(new Vector3(-7.401185f, -27.86056f, GameEngine.m_terrainPositionZ));
            // Worked rotation: 2·atan2(-0.9999886, 0.004787264) ≈ 2 × -89.73° ≈ -179.45°, almost a
            // half turn.
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.9999886f, 0.004787264f));

            levelTerrainTypes.Add(10064);
            levelTerrainPositions.Add(new Vector3(-19.55078f, -25.00586f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10065);
            levelTerrainPositions.Add(new Vector3(-28.40213f, -19.87072f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.999983f, 0.005828781f));

            levelTerrainTypes.Add(10066);
            levelTerrainPositions.Add(new Vector3(-2.009106f, -31.58139f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.8997841f, 0.4363353f));

            levelTerrainTypes.Add(10068);
            levelTerrainPositions.Add(new Vector3(60.95428f, -27.21427f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.5798451f, 0.8147267f));

            levelTerrainTypes.Add(10037);
            levelTerrainPositions.Add(new Vector3(77.18535f, 43.32403f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10078);
            levelTerrainPositions.Add(new Vector3(89.0511f, 44.87009f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.9975061f, 0.07058132f));

            levelTerrainTypes.Add(10077);
            levelTerrainPositions.Add(new Vector3(74.09373f, 42.41031f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10077);
            levelTerrainPositions.Add(new Vector3(83.55319f, 37.07248f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.9424866f, 0.334244f));

            levelTerrainTypes.Add(10078);
            levelTerrainPositions.Add(new Vector3(63.68809f, 44.33579f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.9999631f, 0.008590192f));

            levelTerrainTypes.Add(10079);
            levelTerrainPositions.Add(new Vector3(61.64359f, 52.58133f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.04902973f, 0.9987974f));

            levelTerrainTypes.Add(10077);
            levelTerrainPositions.Add(new Vector3(77.42905f, 28.53927f, GameEngine.m_terrainPositionZ));
            // Negating gives (0,0,-0.5538303,0.8326296), and 2·atan2(-0.5538, 0.8326) ≈ 2 ×
            // -33.63° ≈ -67.3° about Z.
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.5538303f, -0.8326296f));

            levelTerrainTypes.Add(10078);
            levelTerrainPositions.Add(new Vector3(11.18125f, 41.55443f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.1288997f, 0.9916576f));

            levelTerrainTypes.Add(10077);
            levelTerrainPositions.Add(new Vector3(-1.306777f, 43.84393f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.3653995f, 0.9308508f));

            levelTerrainTypes.Add(10075);
            levelTerrainPositions.Add(new Vector3(-3.804318f, 36.68175f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10075);
            levelTerrainPositions.Add(new Vector3(-45.27646f, 37.25608f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.5563359f, 0.8309575f));

            levelTerrainTypes.Add(10076);
            levelTerrainPositions.Add(new Vector3(-47.80989f, 36.04257f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.260076f, 0.9655882f));

            levelTerrainTypes.Add(10075);
            levelTerrainPositions.Add(new Vector3(-52.31368f, 36.90239f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.8649097f, 0.5019274f));

            levelTerrainTypes.Add(10080);
            levelTerrainPositions.Add(new Vector3(-40.28848f, 37.36911f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.009633705f, 0.9999536f));

            levelTerrainTypes.Add(10077);
            levelTerrainPositions.Add(new Vector3(-24.25048f, 38.6885f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.08483305f, 0.9963952f));

            levelTerrainTypes.Add(10060);
            levelTerrainPositions.Add(new Vector3(11.67343f, 49.40517f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.1322517f, 0.9912162f));

            // Terrain for the third level is committed as one element per outer list.
            levelSystem.m_terrainTypes.Add(levelTerrainTypes);
            levelSystem.m_terrainPositions.Add(levelTerrainPositions);
            levelSystem.m_terrainRotations.Add(levelTerrainRotations);


            // 生物数据
            List<int> levelBioTypes = new List<int>();
            List<Vector3> levelBioPositions = new List<Vector3>();
            List<Quaternion> levelBioRotations = new List<Quaternion>();

            // There are two bio entries: type 8004 at index 0 and type 8000 at index 1.
            levelBioTypes.Add(8004);
            levelBioPositions.Add(new Vector3(74.18172f, 55.08044f, GameEngine.m_bioPositionZ));
            levelBioRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelBioTypes.Add(8000);
            levelBioPositions.Add(new Vector3(-26.10529f, 47.36255f, GameEngine.m_bioPositionZ));
            levelBioRotations.Add(new Quaternion(0f, 0f, 0f, 1f));


            levelSystem.m_bioPrimaryTypes.Add(levelBioTypes);
            levelSystem.m_bioPositions.Add(levelBioPositions);
            levelSystem.m_bioRotations.Add(levelBioRotations);


            // 站台数据
            List<int> levelPlatformTypes = new List<int>();
            List<Vector3> levelPlatformPositions = new List<Vector3>();
            List<Quaternion> levelPlatformRotations = new List<Quaternion>();

            // This is the only level of the five whose platform lists receive an entry. Index 0 of
            // each platform list holds type 9500 at x 18.06, y 3.
            levelPlatformTypes.Add(9500);
            levelPlatformPositions.Add(new Vector3(18.06f, 3f, GameEngine.m_bioPositionZ));
            levelPlatformRotations.Add(new Quaternion(0f, 0f, 0f, 1f));


            // The non-empty platform lists are appended in the same position and order as the
            // empty ones in the other levels.
            levelSystem.m_platformTypes.Add(levelPlatformTypes);
            levelSystem.m_platformPositions.Add(levelPlatformPositions);
            levelSystem.m_platformRotations.Add(levelPlatformRotations);


            // 救援数据
            List<Vector3> levelRescuePositions = new List<Vector3>();
            List<Quaternion> levelRescueRotations = new List<Quaternion>();

            levelRescuePositions.Add(new Vector3(18.06699f, -0.3188876f, GameEngine.m_rescuePositionZ));
            // This is the only rescue rotation in the file that is not the identity:
            // 2·atan2(-0.1520407, 0.9883742) ≈ 2 × -8.745° ≈ -17.5° about Z.
            levelRescueRotations.Add(new Quaternion(0f, 0f, -0.1520407f, 0.9883742f));

            levelSystem.m_rescuePositions.Add(levelRescuePositions);
            levelSystem.m_rescueRotations.Add(levelRescueRotations);
            levelSystem.m_countDownSimulation.Add(false);
            // Weather code 200 for this level.
            levelSystem.m_weathers.Add(200);
            levelSystem.m_bMissionsCompleted.Add(false);
        }



        // 地图区域级别数据
        {
            // The fourth level is also 9 by 9.
            int mapWidth = 9;
            int mapHeight = 9;

            levelSystem.m_mapWidths.Add(mapWidth);
            levelSystem.m_mapHeights.Add(mapHeight);


            // 地形数据
            List<int> levelTerrainTypes = new List<int>();
            List<Vector3> levelTerrainPositions = new List<Vector3>();
            List<Quaternion> levelTerrainRotations = new List<Quaternion>();

            // Each terrain list again starts with an identity-rotated entry near x 3 to 4, y -10
            // to -12, as in every level here. This pattern is visible in the data only and is not
            // enforced by the code.
            levelTerrainTypes.Add(10028);
            levelTerrainPositions.Add(new Vector3(4.019222f, -12.15625f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10030);
            levelTerrainPositions.Add(new Vector3(38.37052f, -10.87621f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.08893089f, 0.9960378f));

            levelTerrainTypes.Add(10044);
            levelTerrainPositions.Add(new Vector3(18.96594f, -1.484297f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10072);
            levelTerrainPositions.Add(new Vector3(60.24557f, -8.261786f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.2944961f, 0.9556527f));

            levelTerrainTypes.Add(10067);
            levelTerrainPositions.Add(new Vector3(44.45826f, -27.43524f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.3155748f, 0.9489007f));

            levelTerrainTypes.Add(10064);
            levelTerrainPositions.Add(new Vector3(47.86544f, -29.45208f, GameEngine.m_terrainPositionZ));
            // Worked rotation: 2·atan2(-0.9569635, 0.2902084) ≈ 2 × -73.13° ≈ -146.3° about Z.
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.9569635f, 0.2902084f));

            levelTerrainTypes.Add(10068);
            levelTerrainPositions.Add(new Vector3(44.10614f, -25.10027f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.5201067f, 0.8541013f));

            levelTerrainTypes.Add(10056);
            levelTerrainPositions.Add(new Vector3(40.57543f, -28.16581f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.9702637f, 0.2420505f));

            levelTerrainTypes.Add(10049);
            levelTerrainPositions.Add(new Vector3(35.86357f, -28.61542f, GameEngine.m_terrainPositionZ));
            // Worked rotation: 2·atan2(0.9774317, 0.2112521) ≈ 2 × 77.8° ≈ 155.6° about Z.
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.9774317f, 0.2112521f));

            levelTerrainTypes.Add(10065);
            levelTerrainPositions.Add(new Vector3(47.3742f, 1.457186f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10066);
            levelTerrainPositions.Add(new Vector3(50.4823f, 1.930159f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10064);
            levelTerrainPositions.Add(new Vector3(34.38794f, -0.4323937f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.9903458f, 0.1386193f));

            levelTerrainTypes.Add(10037);
            levelTerrainPositions.Add(new Vector3(52.58809f, 49.99921f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10077);
            levelTerrainPositions.Add(new Vector3(69.36831f, 54.19178f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.3131186f, 0.9497141f));

            levelTerrainTypes.Add(10078);
            levelTerrainPositions.Add(new Vector3(42.74684f, 53.73936f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.9990712f, 0.04309114f));

            levelTerrainTypes.Add(10076);
            levelTerrainPositions.Add(new Vector3(62.05682f, 80.30946f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10075);
            levelTerrainPositions.Add(new Vector3(7.398173f, 79.37586f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.5878621f, 0.8089612f));

            levelTerrainTypes.Add(10075);
            levelTerrainPositions.Add(new Vector3(-19.80934f, 76.48065f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.6197938f, 0.7847648f));

            levelTerrainTypes.Add(10076);
            levelTerrainPositions.Add(new Vector3(-14.58853f, 75.9136f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10078);
            levelTerrainPositions.Add(new Vector3(57.34676f, 44.46684f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.9688217f, 0.247759f));

            levelTerrainTypes.Add(10077);
            levelTerrainPositions.Add(new Vector3(41.35419f, 46.88699f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.4944679f, 0.8691959f));

            levelTerrainTypes.Add(10079);
            levelTerrainPositions.Add(new Vector3(20.16783f, 3.01458f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.4402309f, 0.8978846f));

            levelTerrainTypes.Add(10069);
            levelTerrainPositions.Add(new Vector3(38.17862f, -1.091727f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10070);
            levelTerrainPositions.Add(new Vector3(50.70591f, 0.1776524f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10080);
            levelTerrainPositions.Add(new Vector3(23.92345f, 48.90356f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10078);
            levelTerrainPositions.Add(new Vector3(8.045076f, 46.23464f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10075);
            levelTerrainPositions.Add(new Vector3(-6.120506f, 44.57739f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10076);
            levelTerrainPositions.Add(new Vector3(-0.7702823f, 41.79153f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            // Terrain for the fourth level is committed. It has 27 entries, and the types,
            // positions and rotations lists each received 27 Adds.
            levelSystem.m_terrainTypes.Add(levelTerrainTypes);
            levelSystem.m_terrainPositions.Add(levelTerrainPositions);
            levelSystem.m_terrainRotations.Add(levelTerrainRotations);


            // 生物数据
            List<int> levelBioTypes = new List<int>();
            List<Vector3> levelBioPositions = new List<Vector3>();
            List<Quaternion> levelBioRotations = new List<Quaternion>();

            // This level has three bio entries, with types 8005, 8002 and 8001 at indices 0, 1 and
            // 2.
            levelBioTypes.Add(8005);
            levelBioPositions.Add(new Vector3(30.3681f, -0.1911887f, GameEngine.m_bioPositionZ));
            levelBioRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelBioTypes.Add(8002);
            levelBioPositions.Add(new Vector3(59.22117f, 4.950876f, GameEngine.m_bioPositionZ));
            levelBioRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelBioTypes.Add(8001);
            // The third entry sits exactly 10 units right of and 4 units below the second:
            // (69.22117 - 59.22117, 0.950876 - 4.950876) = (10, -4).
            levelBioPositions.Add(new Vector3(69.22117f, 0.950876f, GameEngine.m_bioPositionZ));
            levelBioRotations.Add(new Quaternion(0f, 0f, 0f, 1f));


            levelSystem.m_bioPrimaryTypes.Add(levelBioTypes);
            levelSystem.m_bioPositions.Add(levelBioPositions);
            levelSystem.m_bioRotations.Add(levelBioRotations);


            // 站台数据
            List<int> levelPlatformTypes = new List<int>();
            List<Vector3> levelPlatformPositions = new List<Vector3>();
            List<Quaternion> levelPlatformRotations = new List<Quaternion>();


            // Empty platform lists are appended again, so the platform lists stay as long as the
            // other outer lists.
            levelSystem.m_platformTypes.Add(levelPlatformTypes);
            levelSystem.m_platformPositions.Add(levelPlatformPositions);
            levelSystem.m_platformRotations.Add(levelPlatformRotations);


            // 救援数据
            List<Vector3> levelRescuePositions = new List<Vector3>();
            List<Quaternion> levelRescueRotations = new List<Quaternion>();

            // There is a single rescue point, using the rescue depth field for z.
            levelRescuePositions.Add(new Vector3(49.04928f, 61.37729f, GameEngine.m_rescuePositionZ));
            levelRescueRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelSystem.m_rescuePositions.Add(levelRescuePositions);
            levelSystem.m_rescueRotations.Add(levelRescueRotations);
            levelSystem.m_countDownSimulation.Add(false);
            // Weather code 400 for this level.
            levelSystem.m_weathers.Add(400);
            levelSystem.m_bMissionsCompleted.Add(false);
        }




        // 地图区域级别数据
        {
            // The fifth and last level goes back to 7 by 7.
            int mapWidth = 7;
            int mapHeight = 7;

            levelSystem.m_mapWidths.Add(mapWidth);
            levelSystem.m_mapHeights.Add(mapHeight);


            // 地形数据
            List<int> levelTerrainTypes = new List<int>();
            List<Vector3> levelTerrainPositions = new List<Vector3>();
            List<Quaternion> levelTerrainRotations = new List<Quaternion>();

            // Terrain for the last level follows the same parallel type/position/rotation pattern.
            levelTerrainTypes.Add(10023);
            levelTerrainPositions.Add(new Vector3(2.633562f, -10.775f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10058);
            levelTerrainPositions.Add(new Vector3(15.27996f, -2.158477f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.3415632f, 0.9398589f));

            levelTerrainTypes.Add(10031);
            levelTerrainPositions.Add(new Vector3(36.52655f, -12.23904f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10049);
            levelTerrainPositions.Add(new Vector3(27.16885f, -3.309227f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.9855454f, 0.1694116f));

            levelTerrainTypes.Add(10064);
            levelTerrainPositions.Add(new Vector3(-7.273831f, -0.6635523f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.5392417f, 0.842151f));

            levelTerrainTypes.Add(10064);
            levelTerrainPositions.Add(new Vector3(26.67466f, -11.52843f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.4950223f, 0.8688803f));

            levelTerrainTypes.Add(10067);
            levelTerrainPositions.Add(new Vector3(44.88868f, -4.228077f, GameEngine.m_terrainPositionZ));
            // A very small turn: 2·atan2(-0.002498902, 0.9999969) ≈ -0.29° about Z. It is stored
            // as written even though it is nearly the identity.
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.002498902f, 0.9999969f));

            levelTerrainTypes.Add(10069);
            levelTerrainPositions.Add(new Vector3(-4.94813f, 0.1863446f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10071);
            levelTerrainPositions.Add(new Vector3(58.09351f, -3.715491f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10075);
            levelTerrainPositions.Add(new Vector3(45.30926f, 22.39576f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.3723935f, 0.928075f));

            levelTerrainTypes.Add(10076);
            levelTerrainPositions.Add(new Vector3(-40.48515f, 54.89597f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10075);
            levelTerrainPositions.Add(new Vector3(28.92131f, 57.24458f, GameEngine.m_terrainPositionZ));
            // Worked rotation: 2·atan2(0.6823468, 0.7310286) ≈ 2 × 43.02° ≈ 86.0° about Z.
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0.6823468f, 0.7310286f));

            levelTerrainTypes.Add(10077);
            levelTerrainPositions.Add(new Vector3(54.09536f, 60.25786f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.8971223f, 0.4417822f));

            levelTerrainTypes.Add(10078);
            levelTerrainPositions.Add(new Vector3(43.22848f, 57.56656f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10081);
            levelTerrainPositions.Add(new Vector3(-3.113081f, 46.68591f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10076);
            levelTerrainPositions.Add(new Vector3(14.72034f, 32.84666f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10075);
            levelTerrainPositions.Add(new Vector3(-25.9242f, 83.08548f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10079);
            levelTerrainPositions.Add(new Vector3(43.40344f, 64.40405f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10080);
            levelTerrainPositions.Add(new Vector3(65.95921f, 61.03356f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelTerrainTypes.Add(10077);
            levelTerrainPositions.Add(new Vector3(80.453f, 63.80231f, GameEngine.m_terrainPositionZ));
            levelTerrainRotations.Add(new Quaternion(0f, 0f, -0.2591563f, 0.9658354f));

            // Terrain for the fifth level is committed, with 21 entries in each of the three
            // lists.
            levelSystem.m_terrainTypes.Add(levelTerrainTypes);
            levelSystem.m_terrainPositions.Add(levelTerrainPositions);
            levelSystem.m_terrainRotations.Add(levelTerrainRotations);


            // 生物数据
            List<int> levelBioTypes = new List<int>();
            List<Vector3> levelBioPositions = new List<Vector3>();
            List<Quaternion> levelBioRotations = new List<Quaternion>();

            // There are three bio entries, with types 8000, 8005 and 8004 at indices 0, 1 and 2.
            levelBioTypes.Add(8000);
            levelBioPositions.Add(new Vector3(-0.1589212f, 40.27899f, GameEngine.m_bioPositionZ));
            levelBioRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelBioTypes.Add(8005);
            levelBioPositions.Add(new Vector3(0.5260229f, 62.1244f, GameEngine.m_bioPositionZ));
            levelBioRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelBioTypes.Add(8004);
            levelBioPositions.Add(new Vector3(69.21973f, 72.59998f, GameEngine.m_bioPositionZ));
            levelBioRotations.Add(new Quaternion(0f, 0f, 0f, 1f));


            levelSystem.m_bioPrimaryTypes.Add(levelBioTypes);
            levelSystem.m_bioPositions.Add(levelBioPositions);
            levelSystem.m_bioRotations.Add(levelBioRotations);


            // 站台数据
            List<int> levelPlatformTypes = new List<int>();
            List<Vector3> levelPlatformPositions = new List<Vector3>();
            List<Quaternion> levelPlatformRotations = new List<Quaternion>();


            // The platform lists for this level are empty, kept so the level's index lines up
            // across all outer lists.
            levelSystem.m_platformTypes.Add(levelPlatformTypes);
            levelSystem.m_platformPositions.Add(levelPlatformPositions);
            levelSystem.m_platformRotations.Add(levelPlatformRotations);


            // 救援数据
            List<Vector3> levelRescuePositions = new List<Vector3>();
            List<Quaternion> levelRescueRotations = new List<Quaternion>();

            // There is one rescue point with an identity rotation.
            levelRescuePositions.Add(new Vector3(36.99532f, -0.778615f, GameEngine.m_rescuePositionZ));
            levelRescueRotations.Add(new Quaternion(0f, 0f, 0f, 1f));

            levelSystem.m_rescuePositions.Add(levelRescuePositions);
            levelSystem.m_rescueRotations.Add(levelRescueRotations);
            levelSystem.m_countDownSimulation.Add(false);
            // Weather code 400, the same as the fourth level.
            levelSystem.m_weathers.Add(400);
            // This is the last append the method makes. When it returns, each outer list it
            // touched has grown by exactly five elements.
            levelSystem.m_bMissionsCompleted.Add(false);
        }
    }
}
