/*
 * Fills a LevelSystem with the fixed layouts of five levels. Each level appends one entry to every
 * per-level list: map width and height, terrain, bio and platform pieces (each kept as parallel
 * type, position and rotation lists), rescue points, a count-down flag, a weather value and a
 * missions-completed flag. A level's index is the number of entries those lists held before its
 * block ran, so the lists stay aligned only if every block appends to all of them. Each block here
 * does that, even when the list it appends is empty. Depths come from GameEngine static values
 * read when the method runs, while X, Y and rotations are literals. Calling the method again
 * appends five more copies rather than replacing anything.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Hardcoded level layouts for World 4 (5 levels).
/// </summary>
public partial class WorldLevelSystem
{
    /// <summary>
    /// The method returns nothing; its whole output is what it appends to levelSystem. levelSystem
    /// and its lists must already exist, because each block calls Add on them directly. The five
    /// levels land at indices N to N+4, where N is the prior count; for example, if the lists
    /// already held 15 entries, these levels become 15 to 19.
    /// </summary>
    public void _preloadWorldLevel4(LevelSystem levelSystem)
    {
        // --- Level 0 ---
        {
            // Each level sits in its own brace block so the next level can reuse the same local
            // names. Width and height go to two separate lists whose indices must match every
            // other per-level list; this level is 7 by 7.
            int mapWidth = 7;
            int mapHeight = 7;
            levelSystem.m_mapWidths.Add(mapWidth);
            levelSystem.m_mapHeights.Add(mapHeight);

            // These lists are parallel: the i-th type, i-th position and i-th rotation together
            // describe one terrain piece. Adding to one list without the other two would shift
            // every later piece onto the wrong data.
            List<int> terrainTypes = new List<int>();
            List<Vector3> terrainPositions = new List<Vector3>();
            List<Quaternion> terrainRotations = new List<Quaternion>();

            // Z is not a literal; it is GameEngine.m_terrainPositionZ as read at this moment.
            // Because Vector3 is a struct, the stored position keeps that value even if the static
            // changes later.
            terrainTypes.Add(10003); terrainPositions.Add(new Vector3(3.1368f, -10.70084f, GameEngine.m_terrainPositionZ));
            // (0, 0, 0, 1) is the identity quaternion, so this piece is not rotated.
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10008); terrainPositions.Add(new Vector3(41.77525f, -10.43506f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10043); terrainPositions.Add(new Vector3(22.90062f, 0.05009198f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10036); terrainPositions.Add(new Vector3(82.90894f, -13.24932f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10042); terrainPositions.Add(new Vector3(56.22376f, -4.618881f, GameEngine.m_terrainPositionZ));
            // A quaternion of the form (0, 0, z, w) turns only about the Z axis, by 2·atan2(z, w).
            // Here atan2(0.7199, 0.6941) is about 46°, so the piece is turned about 92°.
            terrainRotations.Add(new Quaternion(0, 0, 0.7198815f, 0.6940970f));

            terrainTypes.Add(10048); terrainPositions.Add(new Vector3(68.45339f, -7.998036f, GameEngine.m_terrainPositionZ));
            // Same form: 2·atan2(0.8872, 0.4614) gives roughly 125°. Unity's Quaternion
            // constructor stores the four numbers as given without normalising, so they need to
            // stay of unit length, as 0.8872² + 0.4614² ≈ 1 does.
            terrainRotations.Add(new Quaternion(0, 0, 0.8871724f, 0.4614381f));

            // The lists are added by reference, so these locals become the stored level data. The
            // method does not touch them again after this point.
            levelSystem.m_terrainTypes.Add(terrainTypes);
            levelSystem.m_terrainPositions.Add(terrainPositions);
            levelSystem.m_terrainRotations.Add(terrainRotations);

            // Bio pieces follow the same three-list pattern as terrain; this level has a single
            // bio entry.
            List<int> bioPrimaryTypes = new List<int>();
            List<Vector3> bioPositions = new List<Vector3>();
            List<Quaternion> bioRotations = new List<Quaternion>();

            // Bio entries take their depth from GameEngine.m_bioPositionZ, which is separate from
            // the terrain depth.
            bioPrimaryTypes.Add(8002); bioPositions.Add(new Vector3(23.0509f, 3.404745f, GameEngine.m_bioPositionZ));
            bioRotations.Add(new Quaternion(0, 0, 0, 1));

            levelSystem.m_bioPrimaryTypes.Add(bioPrimaryTypes);
            levelSystem.m_bioPositions.Add(bioPositions);
            levelSystem.m_bioRotations.Add(bioRotations);

            // Platforms also take their Z from m_bioPositionZ, so platforms and bio entries share
            // one depth.
            List<int> platformTypes = new List<int>();
            List<Vector3> platformPositions = new List<Vector3>();
            List<Quaternion> platformRotations = new List<Quaternion>();

            platformTypes.Add(9501); platformPositions.Add(new Vector3(57.43481f, -2.100342f, GameEngine.m_bioPositionZ));
            // A negative z turns the other way: 2·atan2(-0.7161, 0.6980) is about -91°.
            platformRotations.Add(new Quaternion(0, 0, -0.7160746f, 0.6980237f));

            // The same type may be listed more than once; each occurrence is a separate platform,
            // and its index in the three lists is its order of addition.
            platformTypes.Add(9501); platformPositions.Add(new Vector3(67.71854f, -2.283979f, GameEngine.m_bioPositionZ));
            // 2·atan2(-0.7051, 0.7091) is about -90°, so both platforms in this level are set at
            // nearly the same quarter-turn.
            platformRotations.Add(new Quaternion(0, 0, -0.7051123f, 0.7090957f));

            levelSystem.m_platformTypes.Add(platformTypes);
            levelSystem.m_platformPositions.Add(platformPositions);
            levelSystem.m_platformRotations.Add(platformRotations);

            // Rescue points store only positions and rotations, with no type list, so these two
            // lists must grow together. Each level here adds exactly one rescue point.
            List<Vector3> rescuePositions = new List<Vector3>();
            List<Quaternion> rescueRotations = new List<Quaternion>();

            // Rescue depth comes from its own static, GameEngine.m_rescuePositionZ.
            rescuePositions.Add(new Vector3(82.60811f, -1.694255f, GameEngine.m_rescuePositionZ));
            rescueRotations.Add(new Quaternion(0, 0, 0, 1));

            levelSystem.m_rescuePositions.Add(rescuePositions);
            levelSystem.m_rescueRotations.Add(rescueRotations);

            // These three single-value lists close the level. Every level in this world starts
            // with count-down simulation off and missions not completed, and the weather number is
            // stored as given.
            levelSystem.m_countDownSimulation.Add(false);
            levelSystem.m_weathers.Add(100);
            levelSystem.m_bMissionsCompleted.Add(false);
        }

        // --- Level 1 ---
        {
            // Level 1 repeats the same order of appends on a 7 by 7 map.
            int mapWidth = 7;
            int mapHeight = 7;
            levelSystem.m_mapWidths.Add(mapWidth);
            levelSystem.m_mapHeights.Add(mapHeight);

            List<int> terrainTypes = new List<int>();
            List<Vector3> terrainPositions = new List<Vector3>();
            List<Quaternion> terrainRotations = new List<Quaternion>();

            terrainTypes.Add(10037); terrainPositions.Add(new Vector3(61.10691f, -7.893994f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10004); terrainPositions.Add(new Vector3(6.46149f, -11.01564f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            // Pieces may sit at negative X; nothing here clamps positions to the map width or
            // height.
            terrainTypes.Add(10002); terrainPositions.Add(new Vector3(-17.54576f, -8.326762f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10011); terrainPositions.Add(new Vector3(35.18678f, -9.825939f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10043); terrainPositions.Add(new Vector3(23.20083f, -1.058553f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10040); terrainPositions.Add(new Vector3(48.16766f, 0.7278614f, GameEngine.m_terrainPositionZ));
            // A small tilt: 2·atan2(0.0987, 0.9951) is about 11°.
            terrainRotations.Add(new Quaternion(0, 0, 0.09866997f, 0.9951202f));

            // The terrain lists go in at the same index as the width and height added above.
            levelSystem.m_terrainTypes.Add(terrainTypes);
            levelSystem.m_terrainPositions.Add(terrainPositions);
            levelSystem.m_terrainRotations.Add(terrainRotations);

            List<int> bioPrimaryTypes = new List<int>();
            List<Vector3> bioPositions = new List<Vector3>();
            List<Quaternion> bioRotations = new List<Quaternion>();

            // This level's single bio entry reuses type 8002 from level 0 at a different spot.
            bioPrimaryTypes.Add(8002); bioPositions.Add(new Vector3(-16.7699f, 28.03173f, GameEngine.m_bioPositionZ));
            bioRotations.Add(new Quaternion(0, 0, 0, 1));

            levelSystem.m_bioPrimaryTypes.Add(bioPrimaryTypes);
            levelSystem.m_bioPositions.Add(bioPositions);
            levelSystem.m_bioRotations.Add(bioRotations);

            List<int> platformTypes = new List<int>();
            List<Vector3> platformPositions = new List<Vector3>();
            List<Quaternion> platformRotations = new List<Quaternion>();

            // Eight platforms of one type follow, each type, position and rotation triple written
            // on adjacent lines. The entries with z near ±0.71 are turned about ±90°, and the rest
            // use the identity rotation.
            platformTypes.Add(9501); platformPositions.Add(new Vector3(-25.7479f, 6.977587f, GameEngine.m_bioPositionZ));
            platformRotations.Add(new Quaternion(0, 0, 0, 1));
            platformTypes.Add(9501); platformPositions.Add(new Vector3(-16.67368f, 6.696066f, GameEngine.m_bioPositionZ));
            platformRotations.Add(new Quaternion(0, 0, 0, 1));
            platformTypes.Add(9501); platformPositions.Add(new Vector3(-21.94265f, 12.75297f, GameEngine.m_bioPositionZ));
            platformRotations.Add(new Quaternion(0, 0, 0.7153766f, 0.6987392f));
            platformTypes.Add(9501); platformPositions.Add(new Vector3(-8.576125f, 6.749379f, GameEngine.m_bioPositionZ));
            platformRotations.Add(new Quaternion(0, 0, 0, 1));
            platformTypes.Add(9501); platformPositions.Add(new Vector3(-12.03756f, 12.71907f, GameEngine.m_bioPositionZ));
            platformRotations.Add(new Quaternion(0, 0, -0.7184361f, 0.6955929f));
            platformTypes.Add(9501); platformPositions.Add(new Vector3(-21.23168f, 19.12009f, GameEngine.m_bioPositionZ));
            platformRotations.Add(new Quaternion(0, 0, 0, 1));
            platformTypes.Add(9501); platformPositions.Add(new Vector3(-12.32562f, 19.14761f, GameEngine.m_bioPositionZ));
            platformRotations.Add(new Quaternion(0, 0, 0, 1));
            platformTypes.Add(9501); platformPositions.Add(new Vector3(-16.76964f, 25.29904f, GameEngine.m_bioPositionZ));
            platformRotations.Add(new Quaternion(0, 0, -0.7226619f, 0.6912017f));

            // Eight positions and eight rotations keep the platform triples matched one to one.
            levelSystem.m_platformTypes.Add(platformTypes);
            levelSystem.m_platformPositions.Add(platformPositions);
            levelSystem.m_platformRotations.Add(platformRotations);

            List<Vector3> rescuePositions = new List<Vector3>();
            List<Quaternion> rescueRotations = new List<Quaternion>();

            rescuePositions.Add(new Vector3(61.37824f, 3.428742f, GameEngine.m_rescuePositionZ));
            rescueRotations.Add(new Quaternion(0, 0, 0, 1));

            levelSystem.m_rescuePositions.Add(rescuePositions);
            levelSystem.m_rescueRotations.Add(rescueRotations);

            levelSystem.m_countDownSimulation.Add(false);
            // This level stores weather 200, where level 0 stored 100.
            levelSystem.m_weathers.Add(200);
            levelSystem.m_bMissionsCompleted.Add(false);
        }

        // --- Level 2 ---
        {
            // Level 2 uses a smaller 5 by 5 map.
            int mapWidth = 5;
            int mapHeight = 5;
            levelSystem.m_mapWidths.Add(mapWidth);
            levelSystem.m_mapHeights.Add(mapHeight);

            List<int> terrainTypes = new List<int>();
            List<Vector3> terrainPositions = new List<Vector3>();
            List<Quaternion> terrainRotations = new List<Quaternion>();

            terrainTypes.Add(10037); terrainPositions.Add(new Vector3(7.613095f, -10.74524f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10005); terrainPositions.Add(new Vector3(34.7373f, -10.63363f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10056); terrainPositions.Add(new Vector3(21.99851f, -3.222917f, GameEngine.m_terrainPositionZ));
            // 2·atan2(0.9612, 0.2759) is about 148°.
            terrainRotations.Add(new Quaternion(0, 0, 0.9611867f, 0.2758988f));

            terrainTypes.Add(10059); terrainPositions.Add(new Vector3(46.79289f, -2.233785f, GameEngine.m_terrainPositionZ));
            // 2·atan2(-0.0886, 0.9961) is about -10°.
            terrainRotations.Add(new Quaternion(0, 0, -0.08864154f, 0.9960636f));

            terrainTypes.Add(10011); terrainPositions.Add(new Vector3(63.81017f, -13.30542f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10007); terrainPositions.Add(new Vector3(-28.50061f, -5.77202f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            // Type 10057 appears three times here, each a separate piece with its own rotation.
            // This one is 2·atan2(0.9915, 0.1300), about 165°.
            terrainTypes.Add(10057); terrainPositions.Add(new Vector3(-15.46489f, 1.787504f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0.9915163f, 0.1299823f));

            // 2·atan2(-0.0990, 0.9951) is about -11°.
            terrainTypes.Add(10057); terrainPositions.Add(new Vector3(-10.58394f, 0.1208367f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, -0.09897606f, 0.9950898f));

            // 2·atan2(0.7560, 0.6546) is about 98°.
            terrainTypes.Add(10057); terrainPositions.Add(new Vector3(-3.143466f, -4.283928f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0.7560006f, 0.6545709f));

            levelSystem.m_terrainTypes.Add(terrainTypes);
            levelSystem.m_terrainPositions.Add(terrainPositions);
            levelSystem.m_terrainRotations.Add(terrainRotations);

            List<int> bioPrimaryTypes = new List<int>();
            List<Vector3> bioPositions = new List<Vector3>();
            List<Quaternion> bioRotations = new List<Quaternion>();

            // Two bio entries of different types; their order fixes their indices 0 and 1 in the
            // three bio lists.
            bioPrimaryTypes.Add(8001); bioPositions.Add(new Vector3(-20.76251f, 5.597028f, GameEngine.m_bioPositionZ));
            bioRotations.Add(new Quaternion(0, 0, 0, 1));
            bioPrimaryTypes.Add(8002); bioPositions.Add(new Vector3(57.63986f, -2.038881f, GameEngine.m_bioPositionZ));
            bioRotations.Add(new Quaternion(0, 0, 0, 1));

            levelSystem.m_bioPrimaryTypes.Add(bioPrimaryTypes);
            levelSystem.m_bioPositions.Add(bioPositions);
            levelSystem.m_bioRotations.Add(bioRotations);

            // This level has no platforms.
            List<int> platformTypes = new List<int>();
            List<Vector3> platformPositions = new List<Vector3>();
            List<Quaternion> platformRotations = new List<Quaternion>();

            // The empty lists are still appended so later levels keep their indices. Code reading
            // this level gets zero-length lists rather than a missing entry.
            levelSystem.m_platformTypes.Add(platformTypes);
            levelSystem.m_platformPositions.Add(platformPositions);
            levelSystem.m_platformRotations.Add(platformRotations);

            List<Vector3> rescuePositions = new List<Vector3>();
            List<Quaternion> rescueRotations = new List<Quaternion>();

            rescuePositions.Add(new Vector3(10.44048f, 0.5940475f, GameEngine.m_rescuePositionZ));
            rescueRotations.Add(new Quaternion(0, 0, 0, 1));

            // One rescue point, as in every level.
            levelSystem.m_rescuePositions.Add(rescuePositions);
            levelSystem.m_rescueRotations.Add(rescueRotations);

            levelSystem.m_countDownSimulation.Add(false);
            levelSystem.m_weathers.Add(200);
            levelSystem.m_bMissionsCompleted.Add(false);
        }

        // --- Level 3: no platforms ---
        {
            // Level 3 is again 5 by 5.
            int mapWidth = 5;
            int mapHeight = 5;
            levelSystem.m_mapWidths.Add(mapWidth);
            levelSystem.m_mapHeights.Add(mapHeight);

            List<int> terrainTypes = new List<int>();
            List<Vector3> terrainPositions = new List<Vector3>();
            List<Quaternion> terrainRotations = new List<Quaternion>();

            terrainTypes.Add(10013); terrainPositions.Add(new Vector3(79.83412f, -9.460872f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10010); terrainPositions.Add(new Vector3(-11.36039f, -11.13071f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10043); terrainPositions.Add(new Vector3(36.13849f, -0.3767393f, GameEngine.m_terrainPositionZ));
            // 2·atan2(0.0618, 0.9981) is about 7°.
            terrainRotations.Add(new Quaternion(0, 0, 0.06183918f, 0.9980862f));

            terrainTypes.Add(10049); terrainPositions.Add(new Vector3(52.59344f, -3.270285f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10049); terrainPositions.Add(new Vector3(59.94684f, -4.368694f, GameEngine.m_terrainPositionZ));
            // 2·atan2(-0.9778, 0.2093) is about -156°.
            terrainRotations.Add(new Quaternion(0, 0, -0.9778422f, 0.2093436f));

            terrainTypes.Add(10042); terrainPositions.Add(new Vector3(72.08974f, -0.6484983f, GameEngine.m_terrainPositionZ));
            // 2·atan2(0.1593, 0.9872) is about 18°.
            terrainRotations.Add(new Quaternion(0, 0, 0.1593148f, 0.9872279f));

            terrainTypes.Add(10038); terrainPositions.Add(new Vector3(17.43152f, -11.57857f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10048); terrainPositions.Add(new Vector3(1.325f, -1.909051f, GameEngine.m_terrainPositionZ));
            // (0, 0, 0, -1) is the negation of the identity quaternion and describes the same
            // rotation, so this piece is effectively unrotated.
            terrainRotations.Add(new Quaternion(0, 0, 0, -1));

            levelSystem.m_terrainTypes.Add(terrainTypes);
            levelSystem.m_terrainPositions.Add(terrainPositions);
            levelSystem.m_terrainRotations.Add(terrainRotations);

            List<int> bioPrimaryTypes = new List<int>();
            List<Vector3> bioPositions = new List<Vector3>();
            List<Quaternion> bioRotations = new List<Quaternion>();

            // A single bio entry of type 8000.
            bioPrimaryTypes.Add(8000); bioPositions.Add(new Vector3(81.23482f, 1.845285f, GameEngine.m_bioPositionZ));
            bioRotations.Add(new Quaternion(0, 0, 0, 1));

            levelSystem.m_bioPrimaryTypes.Add(bioPrimaryTypes);
            levelSystem.m_bioPositions.Add(bioPositions);
            levelSystem.m_bioRotations.Add(bioRotations);

            List<int> platformTypes = new List<int>();
            List<Vector3> platformPositions = new List<Vector3>();
            List<Quaternion> platformRotations = new List<Quaternion>();

            // Empty platform lists keep the index alignment, exactly as in level 2.
            levelSystem.m_platformTypes.Add(platformTypes);
            levelSystem.m_platformPositions.Add(platformPositions);
            levelSystem.m_platformRotations.Add(platformRotations);

            List<Vector3> rescuePositions = new List<Vector3>();
            List<Quaternion> rescueRotations = new List<Quaternion>();

            // This rescue point has a slightly negative Y; positions are stored as given.
            rescuePositions.Add(new Vector3(19.93153f, -0.03095448f, GameEngine.m_rescuePositionZ));
            rescueRotations.Add(new Quaternion(0, 0, 0, 1));

            levelSystem.m_rescuePositions.Add(rescuePositions);
            levelSystem.m_rescueRotations.Add(rescueRotations);

            levelSystem.m_countDownSimulation.Add(false);
            levelSystem.m_weathers.Add(100);
            levelSystem.m_bMissionsCompleted.Add(false);
        }

        // --- Level 4 ---
        {
            // Level 4 returns to a 7 by 7 map and has the most terrain pieces in this world, ten.
            int mapWidth = 7;
            int mapHeight = 7;
            levelSystem.m_mapWidths.Add(mapWidth);
            levelSystem.m_mapHeights.Add(mapHeight);

            List<int> terrainTypes = new List<int>();
            List<Vector3> terrainPositions = new List<Vector3>();
            List<Quaternion> terrainRotations = new List<Quaternion>();

            terrainTypes.Add(10042); terrainPositions.Add(new Vector3(4.291668f, -1.340476f, GameEngine.m_terrainPositionZ));
            // 2·atan2(-0.0346, 0.9994) is about -4°.
            terrainRotations.Add(new Quaternion(0, 0, -0.03458761f, 0.9994017f));

            terrainTypes.Add(10010); terrainPositions.Add(new Vector3(14.79761f, -11.66784f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10041); terrainPositions.Add(new Vector3(28.21068f, -2.621476f, GameEngine.m_terrainPositionZ));
            // 2·atan2(-0.1101, 0.9939) is about -13°.
            terrainRotations.Add(new Quaternion(0, 0, -0.1101459f, 0.9939154f));

            terrainTypes.Add(10046); terrainPositions.Add(new Vector3(44.68774f, -28.44313f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10049); terrainPositions.Add(new Vector3(46.4501f, -26.74837f, GameEngine.m_terrainPositionZ));
            // 2·atan2(0.6787, 0.7344) is about 85°.
            terrainRotations.Add(new Quaternion(0, 0, 0.678745f, 0.734374f));

            terrainTypes.Add(10050); terrainPositions.Add(new Vector3(68.1964f, -29.36812f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10048); terrainPositions.Add(new Vector3(70.15437f, -25.30061f, GameEngine.m_terrainPositionZ));
            // 2·atan2(-0.1543, 0.9880) is about -18°.
            terrainRotations.Add(new Quaternion(0, 0, -0.1542999f, 0.9880241f));

            terrainTypes.Add(10047); terrainPositions.Add(new Vector3(56.5243f, -29.17866f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10039); terrainPositions.Add(new Vector3(80.6983f, -11.24137f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            terrainTypes.Add(10045); terrainPositions.Add(new Vector3(65.77086f, -2.633203f, GameEngine.m_terrainPositionZ));
            terrainRotations.Add(new Quaternion(0, 0, 0, 1));

            levelSystem.m_terrainTypes.Add(terrainTypes);
            levelSystem.m_terrainPositions.Add(terrainPositions);
            levelSystem.m_terrainRotations.Add(terrainRotations);

            List<int> bioPrimaryTypes = new List<int>();
            List<Vector3> bioPositions = new List<Vector3>();
            List<Quaternion> bioRotations = new List<Quaternion>();

            // One bio entry of type 8001.
            bioPrimaryTypes.Add(8001); bioPositions.Add(new Vector3(20.93315f, 0.06759632f, GameEngine.m_bioPositionZ));
            bioRotations.Add(new Quaternion(0, 0, 0, 1));

            levelSystem.m_bioPrimaryTypes.Add(bioPrimaryTypes);
            levelSystem.m_bioPositions.Add(bioPositions);
            levelSystem.m_bioRotations.Add(bioRotations);

            List<int> platformTypes = new List<int>();
            List<Vector3> platformPositions = new List<Vector3>();
            List<Quaternion> platformRotations = new List<Quaternion>();

            // No platforms again, so empty lists are added to keep every level at the same index
            // across all lists.
            levelSystem.m_platformTypes.Add(platformTypes);
            levelSystem.m_platformPositions.Add(platformPositions);
            levelSystem.m_platformRotations.Add(platformRotations);

            List<Vector3> rescuePositions = new List<Vector3>();
            List<Quaternion> rescueRotations = new List<Quaternion>();

            // This level's rescue point sits at the far right of the layout, past every terrain
            // piece's X.
            rescuePositions.Add(new Vector3(84.34016f, 0.2164375f, GameEngine.m_rescuePositionZ));
            rescueRotations.Add(new Quaternion(0, 0, 0, 1));

            levelSystem.m_rescuePositions.Add(rescuePositions);
            levelSystem.m_rescueRotations.Add(rescueRotations);

            // This closes the last block. After it, each per-level list holds exactly five more
            // entries than before the call.
            levelSystem.m_countDownSimulation.Add(false);
            levelSystem.m_weathers.Add(200);
            levelSystem.m_bMissionsCompleted.Add(false);
        }
    }
}
