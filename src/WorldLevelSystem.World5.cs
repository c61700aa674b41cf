/*
 * Fills a LevelSystem with five hand-placed levels. For each level it appends one entry to every
 * one of its parallel per-level lists: map width and height, terrain, bio and platform placements,
 * rescue placements, a countdown flag, a weather value and a missions-completed flag. Each
 * placement is spread over lists that share an index: an integer type id, a Vector3 whose Z comes
 * from a GameEngine field, and a Quaternion. Because each list gains exactly one element per level
 * block, a level's data sits at the same index in all of them, counted on from whatever the lists
 * already held. Nothing is cleared first, so a second call appends five more levels rather than
 * replacing these.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class WorldLevelSystem
{
     /// <summary>
     /// Each of the five blocks below runs the same sequence and pushes exactly one item into each
     /// of the sixteen per-level lists of levelSystem. A null levelSystem throws at the first width
     /// Add, before anything is stored. A null list field throws partway through a block, after the
     /// lists touched earlier have already grown, which leaves the lists at different lengths.
     /// </summary>
     public void _preloadWorldLevel5(LevelSystem levelSystem)
    {
        // Width and height are kept in locals that are reassigned before each later block. The
        // first four levels use 7 by 7 and the fifth uses 9 by 9.
        int iMapWidth = 7;
        int iMapHeight = 7;

        // Width and height go in first, so this level's index is the count these lists had on
        // entry. On empty lists the first block lands at index 0 and the fifth at index 4.
        levelSystem.m_mapWidths.Add(iMapWidth);
        levelSystem.m_mapHeights.Add(iMapHeight);

        // Terrain placements are three parallel lists: entry k of the type list belongs with entry
        // k of the position and rotation lists. So every Add below comes as a triple, and the
        // three lists must stay the same length.
        List<int> lTerrainType = new List<int>();
        List<Vector3> lTerrainPosition = new List<Vector3>();
        List<Quaternion> lTerrainRotation = new List<Quaternion>();
        lTerrainType.Add(10051);
        // Only X and Y differ per piece. Z is the shared GameEngine terrain depth, so moving the
        // whole terrain layer in depth means changing that one field, not these literals.
        lTerrainPosition.Add(new Vector3(24.05456f, -28.75351f, GameEngine.m_terrainPositionZ));
        // (0,0,0,1) is the identity quaternion: the piece keeps its unrotated orientation.
        lTerrainRotation.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        lTerrainType.Add(10056);
        lTerrainPosition.Add(new Vector3(14.59037f, -26.90399f, GameEngine.m_terrainPositionZ));
        // A quaternion of the form (0,0,z,w) turns only about the Z axis, by 2·atan2(z,w). Here
        // 2·atan2(-0.279944, 0.9600164) is about -32.5°.
        lTerrainRotation.Add(new Quaternion(0.0f, 0.0f, -0.279944f, 0.9600164f));
        lTerrainType.Add(10047);
        lTerrainPosition.Add(new Vector3(43.5155f, -28.48134f, GameEngine.m_terrainPositionZ));
        lTerrainRotation.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        lTerrainType.Add(10004);
        lTerrainPosition.Add(new Vector3(2.481707f, -12.43056f, GameEngine.m_terrainPositionZ));
        lTerrainRotation.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        lTerrainType.Add(10033);
        lTerrainPosition.Add(new Vector3(-26.89179f, -11.16941f, GameEngine.m_terrainPositionZ));
        lTerrainRotation.Add(new Quaternion(0.0f, 0.0f, -0.1309135f, 0.9913938f));
        lTerrainType.Add(10041);
        lTerrainPosition.Add(new Vector3(-11.95094f, -3.102865f, GameEngine.m_terrainPositionZ));
        lTerrainRotation.Add(new Quaternion(0.0f, 0.0f, 0.1244696f, 0.9922234f));

        // The three inner lists are added by reference, so the outer lists of levelSystem now hold
        // this level's six terrain triples at the same index as its width and height.
        levelSystem.m_terrainTypes.Add(lTerrainType);
        levelSystem.m_terrainPositions.Add(lTerrainPosition);
        levelSystem.m_terrainRotations.Add(lTerrainRotation);


        List<int> lBioPrimaryType = new List<int>();
        List<Vector3> lBioPosition = new List<Vector3>();
        List<Quaternion> lBioRotation = new List<Quaternion>();

        // This level has a single bio placement. Its Z uses the bio depth field, not the terrain
        // one.
        lBioPrimaryType.Add(8000);
        lBioPosition.Add(new Vector3(26.25697f, -25.44991f, GameEngine.m_bioPositionZ));
        lBioRotation.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_bioPrimaryTypes.Add(lBioPrimaryType);
        levelSystem.m_bioPositions.Add(lBioPosition);
        levelSystem.m_bioRotations.Add(lBioRotation);

        // An empty platform list is still appended. Skipping it would put every later level's
        // platforms at a lower index than that level's terrain and bio data.
        List<int> lPlatformType = new List<int>();
        List<Vector3> lPlatformPosition = new List<Vector3>();
        List<Quaternion> lPlatformRotation = new List<Quaternion>();

        levelSystem.m_platformTypes.Add(lPlatformType);
        levelSystem.m_platformPositions.Add(lPlatformPosition);
        levelSystem.m_platformRotations.Add(lPlatformRotation);

        // Rescue data has no type list, only position and rotation. Each block here puts exactly
        // one entry in it, but it is still stored as a list per level.
        List<Vector3> lRescuePosition = new List<Vector3>();
        List<Quaternion> lRescueRotation = new List<Quaternion>();
        lRescuePosition.Add(new Vector3(-3.577381f, -0.9833336f, GameEngine.m_rescuePositionZ));
        lRescueRotation.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        levelSystem.m_rescuePositions.Add(lRescuePosition);
        levelSystem.m_rescueRotations.Add(lRescueRotation);

        // Three per-level scalars close each block: countdown off, a weather value, and missions
        // not yet completed. Across the five blocks the weather values are 300, 300, 100, 200 and
        // 300, stored as given.
        levelSystem.m_countDownSimulation.Add(false);
        levelSystem.m_weathers.Add(300);
        levelSystem.m_bMissionsCompleted.Add(false);


        //层2
        iMapWidth = 7;
        iMapHeight = 7;

        // The second block repeats the same sequence, so it fills the index one past the first
        // level's.
        levelSystem.m_mapWidths.Add(iMapWidth);
        levelSystem.m_mapHeights.Add(iMapHeight);

        List<int> lTerrainType2 = new List<int>();
        List<Vector3> lTerrainPosition2 = new List<Vector3>();
        List<Quaternion> lTerrainRotation2 = new List<Quaternion>();
        lTerrainType2.Add(10033);
        lTerrainPosition2.Add(new Vector3(6.482141f, -10.80476f, GameEngine.m_terrainPositionZ));
        lTerrainRotation2.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        lTerrainType2.Add(10014);
        lTerrainPosition2.Add(new Vector3(-26.5935f, -25.94769f, GameEngine.m_terrainPositionZ));
        lTerrainRotation2.Add(new Quaternion(0.0f, 0.0f, 0.1511609f, 0.9885092f));
        lTerrainType2.Add(10045);
        lTerrainPosition2.Add(new Vector3(-17.40045f, -13.18008f, GameEngine.m_terrainPositionZ));
        lTerrainRotation2.Add(new Quaternion(0.0f, 0.0f, 0.5046766f, 0.8633085f));
        lTerrainType2.Add(10049);
        lTerrainPosition2.Add(new Vector3(-4.027957f, -11.07212f, GameEngine.m_terrainPositionZ));
        // Here w is negative. q and -q give the same rotation, so this equals
        // (0,0,0.9994991,0.03164722): about 2·atan2(0.9995, 0.0316) ≈ 176.4° about Z, close to a
        // half turn.
        lTerrainRotation2.Add(new Quaternion(0.0f, 0.0f, -0.9994991f, -0.03164722f));
        lTerrainType2.Add(10050);
        lTerrainPosition2.Add(new Vector3(2.971804f, -28.89863f, GameEngine.m_terrainPositionZ));
        lTerrainRotation2.Add(new Quaternion(0.0f, 0.0f, 0.06332049f, 0.9979932f));
        lTerrainType2.Add(10057);
        lTerrainPosition2.Add(new Vector3(13.74511f, -29.25572f, GameEngine.m_terrainPositionZ));
        lTerrainRotation2.Add(new Quaternion(0.0f, 0.0f, -0.140091f, 0.9901386f));
        lTerrainType2.Add(10041);
        lTerrainPosition2.Add(new Vector3(21.89774f, -29.20566f, GameEngine.m_terrainPositionZ));
        lTerrainRotation2.Add(new Quaternion(0.0f, 0.0f, -0.126378f, 0.9919822f));
        lTerrainType2.Add(10013);
        lTerrainPosition2.Add(new Vector3(59.18538f, -11.90373f, GameEngine.m_terrainPositionZ));
        lTerrainRotation2.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // This level contributes eight terrain triples, as one element of each outer list.
        levelSystem.m_terrainTypes.Add(lTerrainType2);
        levelSystem.m_terrainPositions.Add(lTerrainPosition2);
        levelSystem.m_terrainRotations.Add(lTerrainRotation2);


        List<int> lBioPrimaryType2 = new List<int>();
        List<Vector3> lBioPosition2 = new List<Vector3>();
        List<Quaternion> lBioRotation2 = new List<Quaternion>();
        // Bio entries keep their listed order. This level holds two, 8002 then 8000, so index 1 of
        // each of the three bio lists belongs to the 8000 entry.
        lBioPrimaryType2.Add(8002);
        lBioPosition2.Add(new Vector3(9.137118f, -24.05125f, GameEngine.m_bioPositionZ));
        lBioRotation2.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        lBioPrimaryType2.Add(8000);
        lBioPosition2.Add(new Vector3(-25.61245f, -12.6997f, GameEngine.m_bioPositionZ));
        lBioRotation2.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_bioPrimaryTypes.Add(lBioPrimaryType2);
        levelSystem.m_bioPositions.Add(lBioPosition2);
        levelSystem.m_bioRotations.Add(lBioRotation2);


        List<int> lPlatformType2 = new List<int>();
        List<Vector3> lPlatformPosition2 = new List<Vector3>();
        List<Quaternion> lPlatformRotation2 = new List<Quaternion>();
        // This is one of only two levels whose platform list is not empty, and each of those holds
        // one entry.
        lPlatformType2.Add(9502);
        lPlatformPosition2.Add(new Vector3(-20.0f, -7.0f, GameEngine.m_bioPositionZ));
        lPlatformRotation2.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_platformTypes.Add(lPlatformType2);
        levelSystem.m_platformPositions.Add(lPlatformPosition2);
        levelSystem.m_platformRotations.Add(lPlatformRotation2);

        List<Vector3> lRescuePosition2 = new List<Vector3>();
        List<Quaternion> lRescueRotation2 = new List<Quaternion>();
        // The rescue X of 59.85653 lies near the last terrain piece of this level, at X 59.18538.
        lRescuePosition2.Add(new Vector3(59.85653f, -0.5385461f, GameEngine.m_rescuePositionZ));
        lRescueRotation2.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        levelSystem.m_rescuePositions.Add(lRescuePosition2);
        levelSystem.m_rescueRotations.Add(lRescueRotation2);

        // Same scalars as the first level: countdown off, weather 300, missions not completed.
        levelSystem.m_countDownSimulation.Add(false);
        levelSystem.m_weathers.Add(300);
        levelSystem.m_bMissionsCompleted.Add(false);



        //层3
        iMapWidth = 7;
        iMapHeight = 7;

        levelSystem.m_mapWidths.Add(iMapWidth);
        levelSystem.m_mapHeights.Add(iMapHeight);

        List<int> lTerrainType3 = new List<int>();
        List<Vector3> lTerrainPosition3 = new List<Vector3>();
        List<Quaternion> lTerrainRotation3 = new List<Quaternion>();
        lTerrainType3.Add(10049);
        lTerrainPosition3.Add(new Vector3(40.67631f, -29.8436f, GameEngine.m_terrainPositionZ));
        // 2·atan2(0.09563646, 0.9954163) ≈ 11.0° about Z.
        lTerrainRotation3.Add(new Quaternion(0.0f, 0.0f, 0.09563646f, 0.9954163f));
        lTerrainType3.Add(10047);
        lTerrainPosition3.Add(new Vector3(48.07187f, -29.77387f, GameEngine.m_terrainPositionZ));
        // A large z with a small w means a turn well past a quarter: 2·atan2(0.9524258, 0.3047705)
        // ≈ 144.5°.
        lTerrainRotation3.Add(new Quaternion(0.0f, 0.0f, 0.9524258f, 0.3047705f));
        lTerrainType3.Add(10052);
        lTerrainPosition3.Add(new Vector3(14.13264f, -29.2297f, GameEngine.m_terrainPositionZ));
        lTerrainRotation3.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        lTerrainType3.Add(10059);
        lTerrainPosition3.Add(new Vector3(23.1385f, -16.55294f, GameEngine.m_terrainPositionZ));
        lTerrainRotation3.Add(new Quaternion(0.0f, 0.0f, -0.9823993f, 0.1867929f));
        lTerrainType3.Add(10057);
        lTerrainPosition3.Add(new Vector3(29.96598f, -17.86066f, GameEngine.m_terrainPositionZ));
        lTerrainRotation3.Add(new Quaternion(0.0f, 0.0f, 0.9616498f, 0.2742805f));
        lTerrainType3.Add(10062);
        lTerrainPosition3.Add(new Vector3(30.63639f, -26.95374f, GameEngine.m_terrainPositionZ));
        lTerrainRotation3.Add(new Quaternion(0.0f, 0.0f, -0.05401511f, 0.9985402f));
        lTerrainType3.Add(10046);
        lTerrainPosition3.Add(new Vector3(31.94589f, -27.66801f, GameEngine.m_terrainPositionZ));
        lTerrainRotation3.Add(new Quaternion(0.0f, 0.0f, -0.02228617f, 0.9997517f));
        lTerrainType3.Add(10048);
        lTerrainPosition3.Add(new Vector3(42.6918f, -28.86652f, GameEngine.m_terrainPositionZ));
        lTerrainRotation3.Add(new Quaternion(0.0f, 0.0f, -0.1341552f, 0.9909604f));
        lTerrainType3.Add(10055);
        lTerrainPosition3.Add(new Vector3(-11.58855f, -29.13062f, GameEngine.m_terrainPositionZ));
        lTerrainRotation3.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        lTerrainType3.Add(10035);
        lTerrainPosition3.Add(new Vector3(-21.3176f, -11.45586f, GameEngine.m_terrainPositionZ));
        lTerrainRotation3.Add(new Quaternion(0.0f, 0.0f, -0.08245062f, 0.9965952f));
        lTerrainType3.Add(10042);
        lTerrainPosition3.Add(new Vector3(-5.979665f, -4.173385f, GameEngine.m_terrainPositionZ));
        lTerrainRotation3.Add(new Quaternion(0.0f, 0.0f, -0.1355814f, 0.9907662f));
        lTerrainType3.Add(10032);
        lTerrainPosition3.Add(new Vector3(57.6851f, -12.1392f, GameEngine.m_terrainPositionZ));
        lTerrainRotation3.Add(new Quaternion(0.0f, 0.0f, 0.05516957f, 0.998477f));

        // Twelve terrain triples go in for this level.
        levelSystem.m_terrainTypes.Add(lTerrainType3);
        levelSystem.m_terrainPositions.Add(lTerrainPosition3);
        levelSystem.m_terrainRotations.Add(lTerrainRotation3);


        List<int> lBioPrimaryType3 = new List<int>();
        List<Vector3> lBioPosition3 = new List<Vector3>();
        List<Quaternion> lBioRotation3 = new List<Quaternion>();

        lBioPrimaryType3.Add(8000);
        lBioPosition3.Add(new Vector3(22.42448f, -25.0827f, GameEngine.m_bioPositionZ));
        lBioRotation3.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        lBioPrimaryType3.Add(8003);
        // This bio sits at Y 0.0743, above the other bio entry here. This method does no check of
        // positions against the map width or height.
        lBioPosition3.Add(new Vector3(63.98009f, 0.07427859f, GameEngine.m_bioPositionZ));
        lBioRotation3.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_bioPrimaryTypes.Add(lBioPrimaryType3);
        levelSystem.m_bioPositions.Add(lBioPosition3);
        levelSystem.m_bioRotations.Add(lBioRotation3);

        List<int> lPlatformType3 = new List<int>();
        List<Vector3> lPlatformPosition3 = new List<Vector3>();
        List<Quaternion> lPlatformRotation3 = new List<Quaternion>();

        levelSystem.m_platformTypes.Add(lPlatformType3);
        levelSystem.m_platformPositions.Add(lPlatformPosition3);
        levelSystem.m_platformRotations.Add(lPlatformRotation3);

        List<Vector3> lRescuePosition3 = new List<Vector3>();
        List<Quaternion> lRescueRotation3 = new List<Quaternion>();
        lRescuePosition3.Add(new Vector3(-16.36733f, -0.674953f, GameEngine.m_rescuePositionZ));
        // This is the only rescue entry in the method with a non-identity rotation:
        // 2·atan2(-0.05806706, 0.9983127) ≈ -6.7° about Z.
        lRescueRotation3.Add(new Quaternion(0.0f, 0.0f, -0.05806706f, 0.9983127f));
        levelSystem.m_rescuePositions.Add(lRescuePosition3);
        levelSystem.m_rescueRotations.Add(lRescueRotation3);

        levelSystem.m_countDownSimulation.Add(false);
        // This level stores weather 100, where the first two stored 300.
        levelSystem.m_weathers.Add(100);
        levelSystem.m_bMissionsCompleted.Add(false);


        //层4
        iMapWidth = 7;
        iMapHeight = 7;

        // The fourth level keeps the 7 by 7 size, with the locals set again just above.
        levelSystem.m_mapWidths.Add(iMapWidth);
        levelSystem.m_mapHeights.Add(iMapHeight);

        List<int> lTerrainType4 = new List<int>();
        List<Vector3> lTerrainPosition4 = new List<Vector3>();
        List<Quaternion> lTerrainRotation4 = new List<Quaternion>();
        lTerrainType4.Add(10035);
        lTerrainPosition4.Add(new Vector3(2.136904f, -13.95952f, GameEngine.m_terrainPositionZ));
        lTerrainRotation4.Add(new Quaternion(0.0f, 0.0f, 0.03840068f, 0.9992625f));
        lTerrainType4.Add(10044);
        lTerrainPosition4.Add(new Vector3(-16.84738f, -10.43796f, GameEngine.m_terrainPositionZ));
        lTerrainRotation4.Add(new Quaternion(0.0f, 0.0f, 0.2792253f, 0.9602256f));
        lTerrainType4.Add(10054);
        lTerrainPosition4.Add(new Vector3(-26.36395f, -29.24539f, GameEngine.m_terrainPositionZ));
        lTerrainRotation4.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        lTerrainType4.Add(10063);
        lTerrainPosition4.Add(new Vector3(-15.90398f, -28.50025f, GameEngine.m_terrainPositionZ));
        // 2·atan2(-0.4071142, 0.9133773) ≈ -48.0° about Z.
        lTerrainRotation4.Add(new Quaternion(0.0f, 0.0f, -0.4071142f, 0.9133773f));
        lTerrainType4.Add(10059);
        lTerrainPosition4.Add(new Vector3(-2.079898f, -29.92894f, GameEngine.m_terrainPositionZ));
        lTerrainRotation4.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        lTerrainType4.Add(10007);
        lTerrainPosition4.Add(new Vector3(52.81907f, -15.1542f, GameEngine.m_terrainPositionZ));
        lTerrainRotation4.Add(new Quaternion(0.0f, 0.0f, 0.3179309f, 0.9481139f));
        // Type 10054 appears a second time in this level. Each triple is its own placement, so a
        // repeated id gives two separate pieces.
        lTerrainType4.Add(10054);
        lTerrainPosition4.Add(new Vector3(35.10928f, -22.2083f, GameEngine.m_terrainPositionZ));
        lTerrainRotation4.Add(new Quaternion(0.0f, 0.0f, 0.09853672f, 0.9951335f));
        lTerrainType4.Add(10056);
        lTerrainPosition4.Add(new Vector3(23.99777f, -28.10113f, GameEngine.m_terrainPositionZ));
        // With w negative, negating gives (0,0,-0.9994773,0.0323298), about -176.3° about Z. That
        // is the same orientation as +183.7°.
        lTerrainRotation4.Add(new Quaternion(0.0f, 0.0f, 0.9994773f, -0.0323298f));
        lTerrainType4.Add(10057);
        lTerrainPosition4.Add(new Vector3(41.8177f, -8.161899f, GameEngine.m_terrainPositionZ));
        lTerrainRotation4.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        // Type 10057 repeats here. The first copy is unrotated, and this one turns
        // 2·atan2(-0.1663692, 0.9860635) ≈ -19.1°.
        lTerrainType4.Add(10057);
        lTerrainPosition4.Add(new Vector3(26.32127f, -4.036657f, GameEngine.m_terrainPositionZ));
        lTerrainRotation4.Add(new Quaternion(0.0f, 0.0f, -0.1663692f, 0.9860635f));

        // Ten terrain triples go in for this level.
        levelSystem.m_terrainTypes.Add(lTerrainType4);
        levelSystem.m_terrainPositions.Add(lTerrainPosition4);
        levelSystem.m_terrainRotations.Add(lTerrainRotation4);

        List<int> lBioPrimaryType4 = new List<int>();
        List<Vector3> lBioPosition4 = new List<Vector3>();
        List<Quaternion> lBioRotation4 = new List<Quaternion>();

        lBioPrimaryType4.Add(8003);
        lBioPosition4.Add(new Vector3(48.63691f, -2.123576f, GameEngine.m_bioPositionZ));
        lBioRotation4.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        lBioPrimaryType4.Add(8002);
        lBioPosition4.Add(new Vector3(33.86f, -16.48927f, GameEngine.m_bioPositionZ));
        lBioRotation4.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_bioPrimaryTypes.Add(lBioPrimaryType4);
        levelSystem.m_bioPositions.Add(lBioPosition4);
        levelSystem.m_bioRotations.Add(lBioRotation4);

        List<int> lPlatformType4 = new List<int>();
        List<Vector3> lPlatformPosition4 = new List<Vector3>();
        List<Quaternion> lPlatformRotation4 = new List<Quaternion>();
        lPlatformType4.Add(9501);
        // This platform shares X 33.86 with the 8002 bio added above at Y -16.48927. Its Y of 7.0
        // is 23.49 higher.
        lPlatformPosition4.Add(new Vector3(33.86f, 7.0f, GameEngine.m_bioPositionZ));
        lPlatformRotation4.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_platformTypes.Add(lPlatformType4);
        levelSystem.m_platformPositions.Add(lPlatformPosition4);
        levelSystem.m_platformRotations.Add(lPlatformRotation4);

        List<Vector3> lRescuePosition4 = new List<Vector3>();
        List<Quaternion> lRescueRotation4 = new List<Quaternion>();
        lRescuePosition4.Add(new Vector3(28.37297f, -2.161648f, GameEngine.m_rescuePositionZ));
        lRescueRotation4.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        levelSystem.m_rescuePositions.Add(lRescuePosition4);
        levelSystem.m_rescueRotations.Add(lRescueRotation4);

        levelSystem.m_countDownSimulation.Add(false);
        // This level stores weather 200.
        levelSystem.m_weathers.Add(200);
        levelSystem.m_bMissionsCompleted.Add(false);


        //层5
        iMapWidth = 9;
        // The fifth level widens to 9 by 9. The earlier entries already appended keep 7, because
        // ints are copied into the lists.
        iMapHeight = 9;

        levelSystem.m_mapWidths.Add(iMapWidth);
        levelSystem.m_mapHeights.Add(iMapHeight);

        List<int> lTerrainType5 = new List<int>();
        List<Vector3> lTerrainPosition5 = new List<Vector3>();
        List<Quaternion> lTerrainRotation5 = new List<Quaternion>();
        lTerrainType5.Add(10033);
        lTerrainPosition5.Add(new Vector3(7.37603f, -11.04267f, GameEngine.m_terrainPositionZ));
        lTerrainRotation5.Add(new Quaternion(0.0f, 0.0f, 0.04085035f, 0.9991653f));
        lTerrainType5.Add(10071);
        lTerrainPosition5.Add(new Vector3(10.24798f, -28.05363f, GameEngine.m_terrainPositionZ));
        // Negating this quaternion gives (0,0,-0.4108158,0.9117184), so the turn is
        // 2·atan2(-0.4108, 0.9117) ≈ -48.5° about Z.
        lTerrainRotation5.Add(new Quaternion(0.0f, 0.0f, 0.4108158f, -0.9117184f));
        lTerrainType5.Add(10055);
        lTerrainPosition5.Add(new Vector3(31.25991f, -28.58935f, GameEngine.m_terrainPositionZ));
        lTerrainRotation5.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        lTerrainType5.Add(10057);
        lTerrainPosition5.Add(new Vector3(5.152692f, -28.75842f, GameEngine.m_terrainPositionZ));
        lTerrainRotation5.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        lTerrainType5.Add(10057);
        lTerrainPosition5.Add(new Vector3(70.33278f, -25.73326f, GameEngine.m_terrainPositionZ));
        // 2·atan2(-0.8744555, 0.4851058) ≈ -122.0° about Z.
        lTerrainRotation5.Add(new Quaternion(0.0f, 0.0f, -0.8744555f, 0.4851058f));
        lTerrainType5.Add(10056);
        lTerrainPosition5.Add(new Vector3(40.36702f, -10.91078f, GameEngine.m_terrainPositionZ));
        lTerrainRotation5.Add(new Quaternion(0.0f, 0.0f, -0.9203298f, 0.3911433f));
        lTerrainType5.Add(10053);
        lTerrainPosition5.Add(new Vector3(63.8251f, -29.39364f, GameEngine.m_terrainPositionZ));
        lTerrainRotation5.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        lTerrainType5.Add(10045);
        lTerrainPosition5.Add(new Vector3(35.3535f, -3.275026f, GameEngine.m_terrainPositionZ));
        lTerrainRotation5.Add(new Quaternion(0.0f, 0.0f, -0.3348709f, 0.942264f));
        lTerrainType5.Add(10049);
        lTerrainPosition5.Add(new Vector3(41.69024f, -4.576961f, GameEngine.m_terrainPositionZ));
        lTerrainRotation5.Add(new Quaternion(0.0f, 0.0f, 0.1791664f, 0.9838188f));
        lTerrainType5.Add(10049);
        lTerrainPosition5.Add(new Vector3(14.44454f, -29.69015f, GameEngine.m_terrainPositionZ));
        lTerrainRotation5.Add(new Quaternion(0.0f, 0.0f, 0.996567f, 0.08279071f));
        lTerrainType5.Add(10057);
        // At Y 1.726079, this is the only terrain piece in the method with a positive Y.
        lTerrainPosition5.Add(new Vector3(13.4056f, 1.726079f, GameEngine.m_terrainPositionZ));
        lTerrainRotation5.Add(new Quaternion(0.0f, 0.0f, -0.3574563f, 0.9339299f));
        // 2·atan2(0.6008903, 0.7993315) ≈ 73.9° about Z.
        lTerrainType5.Add(10063);
        lTerrainPosition5.Add(new Vector3(-4.231111f, -2.858141f, GameEngine.m_terrainPositionZ));
        lTerrainRotation5.Add(new Quaternion(0.0f, 0.0f, 0.6008903f, 0.7993315f));
        lTerrainType5.Add(10068);
        lTerrainPosition5.Add(new Vector3(-29.3169f, -27.98257f, GameEngine.m_terrainPositionZ));
        lTerrainRotation5.Add(new Quaternion(0.0f, 0.0f, 0.293058f, 0.9560947f));
        lTerrainType5.Add(10059);
        lTerrainPosition5.Add(new Vector3(-32.02523f, -29.14328f, GameEngine.m_terrainPositionZ));
        lTerrainRotation5.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Fourteen terrain triples go in for this level, the most of any block. Type 10057 appears
        // three times and 10049 twice.
        levelSystem.m_terrainTypes.Add(lTerrainType5);
        levelSystem.m_terrainPositions.Add(lTerrainPosition5);
        levelSystem.m_terrainRotations.Add(lTerrainRotation5);


        List<int> lBioPrimaryType5 = new List<int>();
        List<Vector3> lBioPosition5 = new List<Vector3>();
        List<Quaternion> lBioRotation5 = new List<Quaternion>();
        // This block has two bio entries, in the order 8003 then 8000.
        lBioPrimaryType5.Add(8003);
        lBioPosition5.Add(new Vector3(40.79733f, -1.719805f, GameEngine.m_bioPositionZ));
        lBioRotation5.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        lBioPrimaryType5.Add(8000);
        lBioPosition5.Add(new Vector3(12.12312f, -25.99968f, GameEngine.m_bioPositionZ));
        lBioRotation5.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_bioPrimaryTypes.Add(lBioPrimaryType5);
        levelSystem.m_bioPositions.Add(lBioPosition5);
        levelSystem.m_bioRotations.Add(lBioRotation5);

        // The platform list is empty again but still appended, which keeps the fifth level's index
        // the same across all sixteen lists.
        List<int> lPlatformType5 = new List<int>();
        List<Vector3> lPlatformPosition5 = new List<Vector3>();
        List<Quaternion> lPlatformRotation5 = new List<Quaternion>();

        levelSystem.m_platformTypes.Add(lPlatformType5);
        levelSystem.m_platformPositions.Add(lPlatformPosition5);
        levelSystem.m_platformRotations.Add(lPlatformRotation5);

        List<Vector3> lRescuePosition5 = new List<Vector3>();
        List<Quaternion> lRescueRotation5 = new List<Quaternion>();
        // The rescue entry sits near the origin, at X -0.6987 and Y -0.3547, with identity
        // rotation.
        lRescuePosition5.Add(new Vector3(-0.6987157f, -0.3546543f, GameEngine.m_rescuePositionZ));
        lRescueRotation5.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));
        levelSystem.m_rescuePositions.Add(lRescuePosition5);
        levelSystem.m_rescueRotations.Add(lRescueRotation5);

        // These are the last scalars. When the method returns, each of the sixteen lists has grown
        // by exactly five entries.
        levelSystem.m_countDownSimulation.Add(false);
        levelSystem.m_weathers.Add(300);
        levelSystem.m_bMissionsCompleted.Add(false);
    }
}
