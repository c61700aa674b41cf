/*
 * Appends five more levels to a LevelSystem, one block of statements per level. Each level adds
 * exactly one entry to each of sixteen lists that the LevelSystem holds: map width and height;
 * terrain types, positions and rotations; bio types, positions and rotations; platform types,
 * positions and rotations; rescue positions and rotations; a countdown flag; a weather value; and
 * a missions-completed flag. Every block runs the same steps in the same order and builds fresh
 * inner lists before handing them over, so one level's data sits at the same index in all sixteen
 * lists. The method only appends and never reads, clears or checks what is already there, so the
 * indices the five levels receive depend on how many entries the lists held before the call.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

//================================================================================================//
// HOW TO ADD A NEW LEVEL
//================================================================================================//
// In Unity Editor, open TheNeverEnding/Scenes/MenuScene
// In Hierarchy select GameObject-->LevelSystem
// In Inspector, click + below LevelEntry
// Set all the parameters of the new level
//
//

public partial class WorldLevelSystem
{

    /// <summary>
    /// Expects levelSystem and all sixteen of its list fields to be non-null, because every block
    /// calls Add on them directly. A null list throws NullReferenceException at its first Add,
    /// after some of the other lists have already grown, which leaves the lists out of step. Each
    /// call grows every list by exactly five, and calling it twice adds the same five levels again
    /// under new indices. For example, with N entries present beforehand, the levels land at N
    /// through N+4, and their map widths read 7, 7, 7, 9, 9.
    /// </summary>
    public void _preloadWorldLevel8(LevelSystem levelSystem)
    {


        //================================================================================================//
        // World level #8
        //================================================================================================//
        // Terrain width and height, both set at 7
        int terrainWidth = 7,
            terrainHeight = 7;
        // Width and height go into two separate lists rather than one pair, so each needs its own
        // Add. Dropping either one would shift every later level's size in that list by one index
        // relative to the terrain, bio and other lists.
        levelSystem.m_mapWidths.Add(terrainWidth);
        levelSystem.m_mapHeights.Add(terrainHeight);
        // Terrain required and specific; to find values in Unity Editor,
        // open TheNeverEnding/Scenes/MenuScene, go in Hierachy to Level.
        // In Inspector, RescueLevelEntry-->element-->Terrain_X-->Size
        // Then for each element type in Terrain_X, set Terrain_Type to required value
        // AND set X/Y/Z values for position & tilt ONLY IF it is necessary; keep preloading
        // of levels short and efficient!!!
        List<int> _terrainTypes = new List<int>();
        // The three terrain lists run in parallel within a level: entry k of types, positions and
        // rotations together describe one placed piece. Every piece below therefore adds one item
        // to each list, in the same order. A type added without its position and rotation would
        // pair every later type with the previous piece's transform.
        List<Vector3> _terrainPositions = new List<Vector3>();
        List<Quaternion> _terrainRotations = new List<Quaternion>();

        // Left rollercoaster
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RLEFT6);
        // Only x and y are literals; z comes from GameEngine.m_terrainPositionZ. All terrain
        // pieces in this method therefore share one depth, and changing that field moves them all
        // together. Literals with more digits than a float holds are rounded by the compiler to
        // the nearest single-precision value, so the trailing digits of 53.46833801269531f change
        // nothing.
        _terrainPositions.Add(new Vector3(53.46833801269531f, -11.31935977935791f, GameEngine.m_terrainPositionZ));
        // Quaternion(0,0,0,1) is the identity, so this piece keeps its unrotated orientation.
        // Unity's Quaternion constructor stores x, y, z and w as given without normalizing, so any
        // non-identity entry must already be unit length to act as a pure rotation.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Cube hill
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_CUBE_HILL);
        _terrainPositions.Add(new Vector3(-28.85543060302734f, -12.41063976287842f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Single rollercoaster
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSINGLE);
        _terrainPositions.Add(new Vector3(-31.87739944458008f, -15.73602962493896f, GameEngine.m_terrainPositionZ));
        // Every rotation in this method has x and y at zero, so (0,0,z,w) is a turn about the z
        // axis by 2·atan2(z,w). Here z=-0.5216 and w=0.8532 give about -62.9°. The check
        // 0.5216²+0.8532² ≈ 0.2721+0.7279 = 1 confirms the pair is unit length.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.5216178894042969f, 0.8531792163848877f));

        // Bungalow bottom
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_BUNGALOW_BOTTOM);
        _terrainPositions.Add(new Vector3(28.97861099243164f, -26.66438960838318f, GameEngine.m_terrainPositionZ));
        // Same form: atan2(0.9613, 0.2757) ≈ 74°, doubled, turns this piece about +148° around z.
        // A pair with w near 0 and |z| near 1 is close to a half turn; a pair with w near 1 is
        // close to no turn.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.9612569808959961f, 0.2756537795066834f));

        // Single rollercoaster
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSINGLE);
        _terrainPositions.Add(new Vector3(65.51779937744141f, -27.73576164245606f, GameEngine.m_terrainPositionZ));
        // atan2(-0.9994, 0.0360) ≈ -87.9°, so the turn is about -175.9°, within about four degrees
        // of a half turn. Flipping only the sign of z would give +175.9°, which is a different
        // pose, not the same one.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.9993518590927124f, 0.03599935024976730f));

        // Rollercoaster in water
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RIN_WATER);
        _terrainPositions.Add(new Vector3(59.03731155395508f, -28.31195068359375f, GameEngine.m_terrainPositionZ));
        // The identity again; most pieces in this level use it, and only the entries with a
        // non-zero z are tilted.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Qua-Raw middle
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_QUA_RAW_MIDDLE);
        _terrainPositions.Add(new Vector3(51.14766311645508f, -28.38600158691406f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Demo hill
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILL);
        _terrainPositions.Add(new Vector3(-21.05724334716797f, 17.48423957824707f, GameEngine.m_terrainPositionZ));
        // z=-0.99947, w=0.0324 gives a turn of about -176.3°, so this hill is placed nearly upside
        // down relative to its unrotated form.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.9994748830795288f, 0.03240085020661354f));

        // Hill with big holes on the front
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILLBIGSIDE_1_SOUTH);
        _terrainPositions.Add(new Vector3(-19.23096847534180f, 15.61315822601318f, GameEngine.m_terrainPositionZ));
        // The same type can be added many times in one level; each Add is an independent entry
        // with its own position and rotation. Nothing in this method removes or merges duplicates.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Demo hill with holes
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_CUBY_HILL);
        _terrainPositions.Add(new Vector3(-9.934032440185547f, 18.29411315917969f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Demo hill
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILL);
        // Second TERRAIN_HILL in this level, placed about 24 units right of the first and at a
        // different y. Both keep their own index in the parallel lists.
        _terrainPositions.Add(new Vector3(2.909997224807739f, 23.2024f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Hill with big holes on the front
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILLBIGSIDE_1_SOUTH);
        _terrainPositions.Add(new Vector3(-1.481895327568054f, 22.45916366577148f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // This entry has no label comment but still adds one item to each of the three terrain
        // lists, like every other piece. It is one of four TERRAIN_HILLBIGSIDE_1_SOUTH entries in
        // this level.
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILLBIGSIDE_1_SOUTH);
        _terrainPositions.Add(new Vector3(5.848873138427734f, 23.23614692687988f, GameEngine.m_terrainPositionZ));
        // w is negative here. A quaternion q and its negation -q give the same rotation, so
        // (0,0,-0.9964,-0.0847) equals (0,0,0.9964,0.0847): a turn of 2·atan2(0.9964,0.0847) ≈
        // +170.3°. The sign of z alone therefore does not tell the direction of the turn.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.9964078068733215f, -0.08468472957611084f));

        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILLBIGSIDE_1_SOUTH);
        _terrainPositions.Add(new Vector3(-15.56513118743896f, 17.28233909606934f, GameEngine.m_terrainPositionZ));
        // Identity rotation. The four TERRAIN_HILLBIGSIDE_1_SOUTH pieces of this level differ only
        // in position, except for the one tilted by about 170°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Side of mountain with big hole
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RBIG_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(52.63338088989258f, 37.83100128173828f, GameEngine.m_terrainPositionZ));
        // Identity rotation. Its x and y are both positive, unlike the hills just above, which sit
        // at negative x.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_CUBY_HILL);
        _terrainPositions.Add(new Vector3(39.51648712158203f, 34.4867286682129f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Stadium in mountain top
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTADIUM_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(29.74455451965332f, 31.68261528015137f, GameEngine.m_terrainPositionZ));
        // (-0.3077, 0.9515) gives a turn of 2·atan2(-0.3077,0.9515) ≈ -35.8° about z.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.3076691436767578f, 0.9514933824539185f));

        // Mountainside south
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RBIG_MOUNTAINSIDE_SOUTH);
        _terrainPositions.Add(new Vector3(20.62292861938477f, 38.50694656372070f, GameEngine.m_terrainPositionZ));
        // atan2(0.9641, 0.2655) ≈ 74.6°, so this piece turns about +149.2°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.9641223549842834f, 0.2654582262039185f));

        // Small straight rollercoaster
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT_SMALL);
        _terrainPositions.Add(new Vector3(36.67439651489258f, -28.32407951354980f, GameEngine.m_terrainPositionZ));
        // Identity rotation. This is the only TERRAIN_RSTRAIGHT_SMALL entry in this level.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster straight
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT);
        _terrainPositions.Add(new Vector3(57.67565155029297f, -11.98427963256836f, GameEngine.m_terrainPositionZ));
        // (0.9962, 0.0866) gives 2·atan2 ≈ 170.1°, close to a half turn.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.9962431192398071f, 0.08660107851028442f));

        // Rollercoaster left down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RLEFT_DOWN5);
        _terrainPositions.Add(new Vector3(68.31822204589844f, -22.50215148925781f, GameEngine.m_terrainPositionZ));
        // atan2(0.9301, 0.3673) ≈ 68.45°, giving a turn of about +136.9°. The second
        // TERRAIN_RLEFT_DOWN5 below uses the identity, so the two copies of this type face
        // different ways.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.9300915598869324f, 0.3673277795314789f));

        // Rollercoaster left down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RLEFT_DOWN5);
        _terrainPositions.Add(new Vector3(0.8364586830139160f, -26.085880279541f, GameEngine.m_terrainPositionZ));
        // Identity rotation. Placed near x=0.84, y=-26.09, far from the other copy at x≈68.3.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster straight
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT);
        _terrainPositions.Add(new Vector3(-28.71178817749023f, -20.04987907409668f, GameEngine.m_terrainPositionZ));
        // (-0.9330, 0.3600) gives a turn of about -137.8°, nearly the mirror of the +136.9° used
        // two pieces earlier.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.9329601526260376f, 0.3599796891212463f));

        // Rollercoaster left turning
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSLIPPERY3_V2);
        _terrainPositions.Add(new Vector3(37.40090179443359f, -2.87205696105957f, GameEngine.m_terrainPositionZ));
        // z=-0.1305 gives 2·asin(0.1305) ≈ 15°, so this piece tilts about -15°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.1305105686187744f, 0.9914469718933106f));

        // Small house
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_SMALL_HOUSE);
        _terrainPositions.Add(new Vector3(7.994542598724365f, -28.98691940307617f, GameEngine.m_terrainPositionZ));
        // Last of the 25 terrain entries for this level. The three inner lists must have equal
        // counts, but nothing requires them to match other levels' counts.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // List<T>.Add stores a reference to each inner list, not a copy. Later changes to
        // _terrainTypes and its siblings would therefore show up in the stored level. Each later
        // block assigns new List objects for this reason; calling Clear on these ones instead
        // would wipe this level's stored terrain.
        levelSystem.m_terrainTypes.Add(_terrainTypes);
        levelSystem.m_terrainPositions.Add(_terrainPositions);
        levelSystem.m_terrainRotations.Add(_terrainRotations);

        // Resistants & viruses
        List<int> _bioTypes = new List<int>();
        // Bio lists use the same three-way parallel layout as terrain. Their z comes from
        // GameEngine.m_bioPositionZ, a separate field from the terrain depth, so bio entries can
        // sit at a different depth from the terrain pieces.
        List<Vector3> _bioPositions = new List<Vector3>();
        List<Quaternion> _bioRotations = new List<Quaternion>();

        // Rules of Spreading Macula
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_MACULA);
        // The type is stored as the int value of the GameEngine.BIO_TYPES member, so the int lists
        // depend on the enum's numeric values, not on the member names. This level gets four bio
        // entries, all with the identity rotation.
        _bioPositions.Add(new Vector3(-21.28383255004883f, 21.23357963562012f, GameEngine.m_bioPositionZ));
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Misinfo
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_WORM);
        _bioPositions.Add(new Vector3(43.43540954589844f, 46.51375198364258f, GameEngine.m_bioPositionZ));
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Bacterium
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_CANCER);
        _bioPositions.Add(new Vector3(-22.85566902160645f, -1.760850071907043f, GameEngine.m_bioPositionZ));
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Virus
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_VIRUS);
        // Last bio entry for this level. Every bio rotation in this method is the identity; only
        // position differs between entries.
        _bioPositions.Add(new Vector3(35.05185317993164f, -24.63493919372559f, GameEngine.m_bioPositionZ));
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // The type list goes to m_bioPrimaryTypes, while positions and rotations go to
        // m_bioPositions and m_bioRotations. All three must still be appended together so that the
        // bio data keeps the same level index as everything else.
        levelSystem.m_bioPrimaryTypes.Add(_bioTypes);
        levelSystem.m_bioPositions.Add(_bioPositions);
        levelSystem.m_bioRotations.Add(_bioRotations);

        // Platform audio
        List<int> _platformTypes = new List<int>();
        List<Vector3> _platformPositions = new List<Vector3>();
        // This level has no platforms, so the three lists stay empty.
        List<Quaternion> _platformRotations = new List<Quaternion>();

        // The empty lists are still appended. Without them m_platformTypes would fall one index
        // behind the other lists, and the next level's platform would be read as this level's.
        levelSystem.m_platformTypes.Add(_platformTypes);
        levelSystem.m_platformPositions.Add(_platformPositions);
        levelSystem.m_platformRotations.Add(_platformRotations);

        // Rescue coordinates of resurrection by tutorial's character
        List<Vector3> _rescuePositions = new List<Vector3>();
        // Rescue data has no type list, only a position and a rotation, kept as a parallel pair.
        List<Quaternion> _rescueRotations = new List<Quaternion>();

        // One rescue point per level; z comes from GameEngine.m_rescuePositionZ, a third depth
        // field separate from the terrain and bio ones.
        _rescuePositions.Add(new Vector3(54.62424850463867f, 0.00138568878173828f, GameEngine.m_rescuePositionZ));
        _rescueRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Each of the five levels in this method stores exactly one rescue position and one
        // rotation, so these inner lists always hold a single item here.
        levelSystem.m_rescuePositions.Add(_rescuePositions);
        levelSystem.m_rescueRotations.Add(_rescueRotations);

        // Misc
        levelSystem.m_countDownSimulation.Add(false);
        // Weather is stored as the int value of a GameEngine.WEATHER_TYPES member. Across the five
        // levels here it reads NIGHT_CLEAR, RAIN, RAIN, NIGHT_CLEAR, NIGHT_RAIN.
        levelSystem.m_weathers.Add((int)GameEngine.WEATHER_TYPES.WEATHER_NIGHT_CLEAR);
        // Each added level starts with missions-completed set to false; this method only ever adds
        // false here. This is the sixteenth and last list the block appends to.
        levelSystem.m_bMissionsCompleted.Add(false);


        //================================================================================================//
        // Next world level
        //================================================================================================//
        // Terrain width and height, both set at 7
        terrainWidth = 7;
        // Reuses the int locals declared in the first block. Ints are copied into the list by
        // value, so reassigning them does not change the size already stored for the previous
        // level.
        terrainHeight = 7;
        levelSystem.m_mapWidths.Add(terrainWidth);
        levelSystem.m_mapHeights.Add(terrainHeight);
        // Terrain required and specific; to find values in Unity Editor,
        // open TheNeverEnding/Scenes/MenuScene, go in Hierachy to Level.
        // In Inspector, RescueLevelEntry-->element-->Terrain_X-->Size
        // Then for each element type in Terrain_X, set Terrain_Type to required value
        // AND set X/Y/Z values for position & tilt ONLY IF it is necessary; keep preloading
        // of levels short and efficient!!!
        _terrainTypes = new List<int>();
        // New list objects are required here because the previous level's inner lists are still
        // referenced from levelSystem. Reusing them would make both levels share, and overwrite,
        // one set of terrain.
        _terrainPositions = new List<Vector3>();
        _terrainRotations = new List<Quaternion>();

        // Rollercoaster left turning
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSLIPPERY3_V2);
        _terrainPositions.Add(new Vector3(40.26666259765625f, -2.089817047119141f, GameEngine.m_terrainPositionZ));
        // z=-0.1266 gives about -14.5°, close to the -15° tilt of the same piece type in the
        // previous level.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.1265578418970108f, 0.9919593334197998f));

        // Big rollercoaster
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RBIG);
        _terrainPositions.Add(new Vector3(75.43120574951172f, -1.440777540206909f, GameEngine.m_terrainPositionZ));
        // w is written with fewer digits than z, yet 0.1545²+0.98799² ≈ 0.0239+0.9761 = 1 still
        // holds. The turn is about -17.8°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.1545205563306808f, 0.9879896f));

        // Rollercoaster left
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RLEFT4);
        _terrainPositions.Add(new Vector3(-18.38883018493652f, -6.281045913696289f, GameEngine.m_terrainPositionZ));
        // (-0.2162, 0.9764) gives about -25° about z.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.2161566764116287f, 0.9763587117195129f));

        // Qua-Raw middle
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_QUA_RAW_MIDDLE);
        _terrainPositions.Add(new Vector3(39.02297592163086f, -28.91519927978516f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster in water
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RIN_WATER);
        _terrainPositions.Add(new Vector3(66.80151367187500f, -29.22656822204590f, GameEngine.m_terrainPositionZ));
        // Identity rotation. This is this level's only TERRAIN_RIN_WATER piece.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster left curve bottom
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_LOOPLEFTBOTTOM);
        _terrainPositions.Add(new Vector3(9.098125457763672f, -27.59196853637695f, GameEngine.m_terrainPositionZ));
        // First of two TERRAIN_LOOPLEFTBOTTOM pieces in this level; both use the identity rotation
        // and differ only in x (about 9.1 and 77.7).
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Straight wallride
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_STRAIGHT_WALLRIDE);
        _terrainPositions.Add(new Vector3(0.1952877789735794f, -29.20210075378418f, GameEngine.m_terrainPositionZ));
        // z=0.1316 gives about +15.1°, a small positive tilt.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.1316274851560593f, 0.9912992715835571f));

        // Rollercoaster left curve bottom
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_LOOPLEFTBOTTOM);
        _terrainPositions.Add(new Vector3(77.73446655273438f, -27.65008926391602f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Mountainside downslope
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HALFWAY_NORTH);
        _terrainPositions.Add(new Vector3(30.5493106842041f, 47.87197113037109f, GameEngine.m_terrainPositionZ));
        // Identity rotation. This is the first TERRAIN_HALFWAY_NORTH in this method.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Stadium in mountain top
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTADIUM_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(81.02832031250000f, 50.59008789062500f, GameEngine.m_terrainPositionZ));
        // atan2(-0.6062, 0.7953) ≈ -37.3°, giving a turn of about -74.6°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.6061526536941528f, 0.7953483f));

        // Demo hill
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILL);
        _terrainPositions.Add(new Vector3(-9.844516f, 48.36865234375000f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Side of mountain with big hole
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RBIG_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(-6.115895748138428f, 75.29472351074219f, GameEngine.m_terrainPositionZ));
        // y=75.29 is the highest terrain y in this level, and nothing here checks positions
        // against the 7 by 7 map size.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster left down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RLEFT_DOWN5);
        _terrainPositions.Add(new Vector3(37.89536666870117f, -25.31634140014648f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster straight down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT_DOWN4);
        _terrainPositions.Add(new Vector3(75.30342864990234f, -28.77353668212891f, GameEngine.m_terrainPositionZ));
        // (-0.4402, 0.8979) gives about -52.2° about z.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.4401987791061401f, 0.8979004f));

        // Rollercoaster left down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RLEFT_DOWN5);
        _terrainPositions.Add(new Vector3(2.938194513320923f, -25.28184127807617f, GameEngine.m_terrainPositionZ));
        // z and w are both near 0.7071, the values for an exact quarter turn; 2·atan2(0.7091,
        // 0.7051) ≈ +90.3°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.7090904116630554f, 0.7051175832748413f));

        // Rollercoaster left turning
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSLIPPERY3_V2);
        _terrainPositions.Add(new Vector3(-12.94502830505371f, -0.8964868783950806f, GameEngine.m_terrainPositionZ));
        // (-0.3757, 0.9267) gives about -44.1°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.3757107853889465f, 0.9267370104789734f));

        // This level gets 16 terrain entries, the fewest of the five.
        levelSystem.m_terrainTypes.Add(_terrainTypes);
        levelSystem.m_terrainPositions.Add(_terrainPositions);
        levelSystem.m_terrainRotations.Add(_terrainRotations);

        // Resistants & viruses
        _bioTypes = new List<int>();
        _bioPositions = new List<Vector3>();
        _bioRotations = new List<Quaternion>();

        // Rules of Spreading Macula
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_MACULA);
        _bioPositions.Add(new Vector3(68.70324128417969f, 11.54872871398926f, GameEngine.m_bioPositionZ));
        // Three bio entries in this level, all with the identity rotation.
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Paroti
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_PAROTI);
        _bioPositions.Add(new Vector3(45.87532043457031f, 5.058698654174805f, GameEngine.m_bioPositionZ));
        // Another identity rotation; this is the only BIO_PAROTI entry in this method.
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Bacterium
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_CANCER);
        _bioPositions.Add(new Vector3(33.86509323120117f, 41.01471328735352f, GameEngine.m_bioPositionZ));
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_bioPrimaryTypes.Add(_bioTypes);
        levelSystem.m_bioPositions.Add(_bioPositions);
        // Bio lists are appended in the same order as in the first level, keeping the shared
        // index.
        levelSystem.m_bioRotations.Add(_bioRotations);

        // Platform audio
        _platformTypes = new List<int>();
        _platformPositions = new List<Vector3>();
        _platformRotations = new List<Quaternion>();

        // This is the only level in this method that adds a platform: a single
        // PLATFORM_REACH_MONSTER_CENTER entry with the identity rotation.
        _platformTypes.Add((int)GameEngine.PLATFORM_TYPES.PLATFORM_REACH_MONSTER_CENTER);
        // x=-29.91 nearly matches the x of this level's rescue point below (-29.91147), while y
        // differs by about 8.2 (10.0 against 1.836).
        _platformPositions.Add(new Vector3(-29.91f, 10.0f, GameEngine.m_bioPositionZ));
        _platformRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // The lists are appended with one item each; every other level here appends them empty.
        levelSystem.m_platformTypes.Add(_platformTypes);
        levelSystem.m_platformPositions.Add(_platformPositions);
        levelSystem.m_platformRotations.Add(_platformRotations);

        // Rescue coordinates of resurrection by tutorial's character
        _rescuePositions = new List<Vector3>();
        _rescueRotations = new List<Quaternion>();

        _rescuePositions.Add(new Vector3(-29.91147232055664f, 1.83572387695313f, GameEngine.m_rescuePositionZ));
        // z=0.00334 gives a turn of only about 0.38°, so this rescue rotation is nearly the
        // identity.
        _rescueRotations.Add(new Quaternion(0.0f, 0.0f, 0.003343032626435161f, 0.9999944567680359f));

        // One rescue entry per level, as before.
        levelSystem.m_rescuePositions.Add(_rescuePositions);
        levelSystem.m_rescueRotations.Add(_rescueRotations);

        // Misc
        levelSystem.m_countDownSimulation.Add(false);
        // Weather for this level is WEATHER_RAIN.
        levelSystem.m_weathers.Add((int)GameEngine.WEATHER_TYPES.WEATHER_RAIN);
        levelSystem.m_bMissionsCompleted.Add(false);


        //================================================================================================//
        // Next world level
        //================================================================================================//
        // Terrain width and height, both set at 7
        terrainWidth = 7;
        terrainHeight = 7;
        levelSystem.m_mapWidths.Add(terrainWidth);
        // Third consecutive 7 by 7 level.
        levelSystem.m_mapHeights.Add(terrainHeight);
        // Terrain required and specific; to find values in Unity Editor,
        // open TheNeverEnding/Scenes/MenuScene, go in Hierachy to Level.
        // In Inspector, RescueLevelEntry-->element-->Terrain_X-->Size
        // Then for each element type in Terrain_X, set Terrain_Type to required value
        // AND set X/Y/Z values for position & tilt ONLY IF it is necessary; keep preloading
        // of levels short and efficient!!!
        _terrainTypes = new List<int>();
        _terrainPositions = new List<Vector3>();
        // Fresh lists again, for the same reference-sharing reason as in the previous block.
        _terrainRotations = new List<Quaternion>();

        // Big rollercoaster
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RBIG);
        _terrainPositions.Add(new Vector3(75.22814f, -23.31534004211426f, GameEngine.m_terrainPositionZ));
        // (-0.0231, 0.9997) gives about -2.65°, almost level.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.02312588691711426f, 0.9997325539588928f));

        // Mountainside south
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RBIG_MOUNTAINSIDE_SOUTH);
        _terrainPositions.Add(new Vector3(27.20918273925781f, 57.15305709838867f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Hill with big holes on the front
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILLBIGSIDE_1_SOUTH);
        _terrainPositions.Add(new Vector3(-15.20359992980957f, 72.68164f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Hill with big holes on the front
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILLBIGSIDE_1_SOUTH);
        _terrainPositions.Add(new Vector3(38.22680664062500f, 50.32397842407227f, GameEngine.m_terrainPositionZ));
        // (-0.5425, 0.8401) gives about -65.7°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.5424839854240418f, 0.8400660753250122f));

        // Stadium in mountain top
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTADIUM_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(88.28393f, 72.82303f, GameEngine.m_terrainPositionZ));
        // Both values are short literals; (-0.0755, 0.9971) gives about -8.7°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.07547615f, 0.9971476793289185f));

        // Side of mountain with big hole
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RBIG_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(77.38047790527344f, 35.51052856445313f, GameEngine.m_terrainPositionZ));
        // atan2(-0.9954, 0.0954) ≈ -84.5°, so the turn is about -169.1°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.9954436421394348f, 0.09535260498523712f));

        // Rollercoaster left turning
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSLIPPERY3_V2);
        _terrainPositions.Add(new Vector3(-24.52009582519531f, -26.58188247680664f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Hill with big holes on the front
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILLBIGSIDE_1_SOUTH);
        _terrainPositions.Add(new Vector3(-30.02490997314453f, 75.70066f, GameEngine.m_terrainPositionZ));
        // atan2(0.7575, 0.6528) ≈ 49.2°, so the turn is about +98.5°, a little past a quarter
        // turn.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.7574967741966248f, 0.652838945388794f));

        // Hill with big holes on the front
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILLBIGSIDE_1_SOUTH);
        _terrainPositions.Add(new Vector3(11.97254276275635f, 31.72543525695801f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster straight
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT);
        _terrainPositions.Add(new Vector3(-39.13235473632813f, -10.40518188476563f, GameEngine.m_terrainPositionZ));
        // (0.9997, 0.0248) gives about +177.2°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.9996933341026306f, 0.02476387284696102f));

        // Rollercoaster straight
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT);
        _terrainPositions.Add(new Vector3(-29.93100929260254f, -16.34699821472168f, GameEngine.m_terrainPositionZ));
        // The TERRAIN_RSTRAIGHT pieces here alternate between x≈-39 with a near half turn and
        // x≈-30 with the identity, stepping down in y.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster straight
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT);
        _terrainPositions.Add(new Vector3(-38.70934295654297f, -22.75373077392578f, GameEngine.m_terrainPositionZ));
        // (-0.9990, 0.0443) gives about -174.9°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.9990162253379822f, 0.04434866830706596f));

        // Rollercoaster straight
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT);
        _terrainPositions.Add(new Vector3(-29.93159294128418f, -27.45744514465332f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster left down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RLEFT_DOWN5);
        _terrainPositions.Add(new Vector3(-37.64115524291992f, -5.325648784637451f, GameEngine.m_terrainPositionZ));
        // (0.9994, 0.0345) gives about +176.0°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.9994043111801147f, 0.03451288864016533f));

        // Rollercoaster straight
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT);
        _terrainPositions.Add(new Vector3(-39.34534454345703f, 0.8801094889640808f, GameEngine.m_terrainPositionZ));
        // (0.9995, 0.0321) gives about +176.3°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.9994832873344421f, 0.03214194998145103f));

        // Rollercoaster left down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RLEFT_DOWN5);
        _terrainPositions.Add(new Vector3(-30.89736557006836f, 5.980246067047119f, GameEngine.m_terrainPositionZ));
        // Identity rotation. This is the second TERRAIN_RLEFT_DOWN5 in this level; the first is
        // turned about 176°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster straight
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT);
        _terrainPositions.Add(new Vector3(-38.00347900390625f, 11.80016899108887f, GameEngine.m_terrainPositionZ));
        // Both z and w are negative; negating gives (0.9972, 0.0750), a turn of about +171.4°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.9971866f, -0.07495965808629990f));


        // Rollercoaster straight up, low
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT_UP4_LOW);
        _terrainPositions.Add(new Vector3(-38.16409301757813f, 16.75129f, GameEngine.m_terrainPositionZ));
        // (-0.0385, 0.9993) gives about -4.4°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.03853905200958252f, 0.9992570877075195f));

        // Rollercoaster rising left from higher to lower
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RUPLEFT5_HIGH);
        _terrainPositions.Add(new Vector3(-36.29939651489258f, 19.29059410095215f, GameEngine.m_terrainPositionZ));
        // (-0.0559, 0.9984) gives about -6.4°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.05586127191781998f, 0.9984385f));

        // Mountainside downslope
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HALFWAY_NORTH);
        _terrainPositions.Add(new Vector3(-9.0968f, 39.22630310058594f, GameEngine.m_terrainPositionZ));
        // Identity rotation; x is a short literal, -9.0968.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Narrow rollercoaster up then down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RUP700);
        _terrainPositions.Add(new Vector3(-30.78121948242188f, 4.251276016235352f, GameEngine.m_terrainPositionZ));
        // (-0.6030, 0.7977) gives about -74.2°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.6030253767967224f, 0.7977219820022583f));

        // Rollercoaster left up
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RLEFT_UP5);
        _terrainPositions.Add(new Vector3(25.23147010803223f, -7.770538330078125f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // This level gets 22 terrain entries.
        levelSystem.m_terrainTypes.Add(_terrainTypes);
        levelSystem.m_terrainPositions.Add(_terrainPositions);
        levelSystem.m_terrainRotations.Add(_terrainRotations);

        // Resistants & viruses
        _bioTypes = new List<int>();
        _bioPositions = new List<Vector3>();
        _bioRotations = new List<Quaternion>();

        // Bacterium
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_CANCER);
        // Three bio entries with identity rotations, as in the previous level.
        _bioPositions.Add(new Vector3(-19.09363937377930f, -17.63198089599609f, GameEngine.m_bioPositionZ));
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Misinfo
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_WORM);
        _bioPositions.Add(new Vector3(63.47949981689453f, -13.43948173522949f, GameEngine.m_bioPositionZ));
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Stupefi
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_STUPEFI);
        _bioPositions.Add(new Vector3(24.64060020446777f, 0.749816894531250f, GameEngine.m_bioPositionZ));
        // BIO_STUPEFI appears here for the first time in this method.
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_bioPrimaryTypes.Add(_bioTypes);
        levelSystem.m_bioPositions.Add(_bioPositions);
        levelSystem.m_bioRotations.Add(_bioRotations);

        // Platform audio
        _platformTypes = new List<int>();
        _platformPositions = new List<Vector3>();
        _platformRotations = new List<Quaternion>();

        // Empty platform lists again, keeping m_platformTypes aligned with the other lists.
        levelSystem.m_platformTypes.Add(_platformTypes);
        levelSystem.m_platformPositions.Add(_platformPositions);
        levelSystem.m_platformRotations.Add(_platformRotations);

        // Rescue coordinates of resurrection by tutorial's character
        _rescuePositions = new List<Vector3>();
        _rescueRotations = new List<Quaternion>();

        _rescuePositions.Add(new Vector3(-30.86521339416504f, 18.93843460083008f, GameEngine.m_rescuePositionZ));
        // (-0.0908, 0.9959) gives about -10.4°.
        _rescueRotations.Add(new Quaternion(0.0f, 0.0f, -0.09082661569118500f, 0.99586683511734951f));

        levelSystem.m_rescuePositions.Add(_rescuePositions);
        levelSystem.m_rescueRotations.Add(_rescueRotations);

        // Misc
        levelSystem.m_countDownSimulation.Add(false);
        // WEATHER_RAIN again, the same as the previous level.
        levelSystem.m_weathers.Add((int)GameEngine.WEATHER_TYPES.WEATHER_RAIN);
        levelSystem.m_bMissionsCompleted.Add(false);


        //================================================================================================//
        // Next world level
        //================================================================================================//
        // Terrain width and height, both set at 9
        terrainWidth = 9;
        terrainHeight = 9;
        // The last two levels use 9 by 9 maps instead of 7 by 7.
        levelSystem.m_mapWidths.Add(terrainWidth);
        levelSystem.m_mapHeights.Add(terrainHeight);
        // Terrain required and specific; to find values in Unity Editor,
        // open TheNeverEnding/Scenes/MenuScene, go in Hierachy to Level.
        // In Inspector, RescueLevelEntry-->element-->Terrain_X-->Size
        // Then for each element type in Terrain_X, set Terrain_Type to required value
        // AND set X/Y/Z values for position & tilt ONLY IF it is necessary; keep preloading
        // of levels short and efficient!!!
        _terrainTypes = new List<int>();
        _terrainPositions = new List<Vector3>();
        _terrainRotations = new List<Quaternion>();

        // Rollercoaster up
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RUP);
        // Literals in this level mostly carry about seven significant digits, roughly what a float
        // holds. They compile to the same kind of single-precision value as the longer literals
        // above.
        _terrainPositions.Add(new Vector3(75.56707f, 24.52531f, GameEngine.m_terrainPositionZ));
        // (-0.1018, 0.9948) gives about -11.7°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.1017533f, 0.9948097f));

        // Rollercoaster straight
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT);
        _terrainPositions.Add(new Vector3(53.5561f, -1.757544f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster straight
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT);
        _terrainPositions.Add(new Vector3(44.68151f, 5.059174f, GameEngine.m_terrainPositionZ));
        // (0.9992, 0.0389) gives about +175.5°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.9992415f, 0.03894258f));

        // Rollercoaster straight
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT);
        _terrainPositions.Add(new Vector3(53.50066f, 11.63061f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Single rollercoaster
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSINGLE);
        _terrainPositions.Add(new Vector3(49.26399f, 15.43405f, GameEngine.m_terrainPositionZ));
        // atan2(-0.9902, 0.1397) ≈ -82.0°, so the turn is about -163.9°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.9901925f, 0.1397094f));

        // Rollercoaster in water
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RIN_WATER);
        _terrainPositions.Add(new Vector3(45.1298f, 18.8367f, GameEngine.m_terrainPositionZ));
        // (-0.2945, 0.9557) gives about -34.3°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.2944637f, 0.9556627f));

        // Mountainside downslope
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HALFWAY_NORTH);
        _terrainPositions.Add(new Vector3(46.65986f, 29.44579f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster straight
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT);
        _terrainPositions.Add(new Vector3(44.45831f, -4.42654f, GameEngine.m_terrainPositionZ));
        // atan2(0.8749, 0.4844) ≈ 61.0°, so the turn is about +122.1°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.8748518f, 0.4843907f));

        // Rollercoaster straight
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT);
        _terrainPositions.Add(new Vector3(46.62618f, -15.48477f, GameEngine.m_terrainPositionZ));
        // (-0.9802, 0.1979) gives about -157.2°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.9802243f, 0.1978901f));

        // Stadium in mountain top
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTADIUM_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(-7.072483f, 73.78873f, GameEngine.m_terrainPositionZ));
        // (0.9745, 0.2243) gives about +154.1°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.9745193f, 0.2243035f));

        // Side of mountain with big hole
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RBIG_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(23.27714f, 84.23576f, GameEngine.m_terrainPositionZ));
        // (-0.0768, 0.9970) gives about -8.8°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.07676059f, 0.9970496f));

        // Demo hill with holes
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_CUBY_HILL);
        _terrainPositions.Add(new Vector3(3.598682f, 79.47691f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster left turning
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSLIPPERY3_V2);
        _terrainPositions.Add(new Vector3(24.20612f, 92.90782f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Stadium in mountain top
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTADIUM_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(38.79802f, 88.53249f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Hill with big holes on the front
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILLBIGSIDE_1_SOUTH);
        _terrainPositions.Add(new Vector3(87.88204f, 88.44501f, GameEngine.m_terrainPositionZ));
        // (0.6031, 0.7976) gives about +74.2°; 0.6031²+0.7976² ≈ 0.3638+0.6362 = 1.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.6031234f, 0.797648f));

        // Hill with big holes on the front
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILLBIGSIDE_1_SOUTH);
        // x=137.5093 is the largest x in this method; positions are not clamped to the 9 by 9 map
        // size.
        _terrainPositions.Add(new Vector3(137.5093f, 70.63421f, GameEngine.m_terrainPositionZ));
        // atan2(0.9267, 0.3759) ≈ 67.9°, so the turn is about +135.8°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.9266757f, 0.375862f));

        // Single rollercoaster
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSINGLE);
        _terrainPositions.Add(new Vector3(-31.44226f, -15.85249f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Qua-Raw middle
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_QUA_RAW_MIDDLE);
        _terrainPositions.Add(new Vector3(-25.1981f, -14.66483f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Single rollercoaster
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSINGLE);
        _terrainPositions.Add(new Vector3(-34.39423f, -25.23557f, GameEngine.m_terrainPositionZ));
        // (0.4771, 0.8788) gives about +57.0°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.4771041f, 0.8788468f));

        // Rollercoaster straight up, low
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT_UP4_LOW);
        _terrainPositions.Add(new Vector3(-37.7439f, -23.75604f, GameEngine.m_terrainPositionZ));
        // (0.3680, 0.9298) gives about +43.2°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.3679758f, 0.9298354f));

        // Rollercoaster rising left from higher to lower
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RUPLEFT5_HIGH);
        _terrainPositions.Add(new Vector3(-37.7439f, -20.28337f, GameEngine.m_terrainPositionZ));
        // Same x as the piece just before (-37.7439), about 3.47 higher in y; (0.1320, 0.9912)
        // gives about +15.2°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.1320486f, 0.9912433f));

        // Rollercoaster straight down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT_DOWN4);
        _terrainPositions.Add(new Vector3(-30.73425f, -11.79462f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster left down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RLEFT_DOWN5);
        _terrainPositions.Add(new Vector3(-25.39663f, -15.84606f, GameEngine.m_terrainPositionZ));
        // (-0.4003, 0.9164) gives about -47.2°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.4003278f, 0.916372f));

        // Small house
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_SMALL_HOUSE);
        _terrainPositions.Add(new Vector3(-21.24871f, -29.09364f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster left up
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RLEFT_UP5);
        _terrainPositions.Add(new Vector3(-4.529102f, -21.97956f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster left down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RLEFT_DOWN5);
        _terrainPositions.Add(new Vector3(-35.85957f, -7.585484f, GameEngine.m_terrainPositionZ));
        // (0.9869, 0.1616) gives about +161.4°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.9868609f, 0.161572f));

        // Rollercoaster straight down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT_DOWN4);
        _terrainPositions.Add(new Vector3(-34.63771f, -2.312174f, GameEngine.m_terrainPositionZ));
        // atan2(0.9057, 0.4239) ≈ 64.9°, so the turn is about +129.8°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.9057284f, 0.4238586f));

        // Grass hill
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_LEVELSMALL_GRASSHILL);
        _terrainPositions.Add(new Vector3(-3.390843f, -15.69153f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Straight wallride
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_STRAIGHT_WALLRIDE);
        _terrainPositions.Add(new Vector3(14.35823f, -18.41456f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster straight
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT);
        _terrainPositions.Add(new Vector3(-28.77416f, 1.101865f, GameEngine.m_terrainPositionZ));
        // (0.1099, 0.9939) gives about +12.6°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.1099465f, 0.9939375f));

        // Rollercoaster rising left
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RUPLEFT4);
        _terrainPositions.Add(new Vector3(-22.71009f, 12.46557f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Loop, left part
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_LOOP60LEFTP2);
        _terrainPositions.Add(new Vector3(-29.57796f, 2.580487f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster left down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RLEFT_DOWN5);
        _terrainPositions.Add(new Vector3(-16.14553f, 9.018347f, GameEngine.m_terrainPositionZ));
        // Both components are negative; negating gives (0.5044, 0.8635), a turn of about +60.6°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.5043716f, -0.8634868f));

        // Rollercoaster straight down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT_DOWN4);
        _terrainPositions.Add(new Vector3(-25.49442f, -4.235754f, GameEngine.m_terrainPositionZ));
        // atan2(-0.8112, 0.5847) ≈ -54.2°, so the turn is about -108.4°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.8112388f, 0.584715f));

        // Rollercoaster straight up, low
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT_UP4_LOW);
        _terrainPositions.Add(new Vector3(50.42887f, 2.406739f, GameEngine.m_terrainPositionZ));
        // (-0.0967, 0.9953) gives about -11.1°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.09669202f, 0.9953144f));

        // Single rollercoaster
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSINGLE);
        _terrainPositions.Add(new Vector3(51.47797f, 4.578484f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Hill with big holes on the front
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILLBIGSIDE_1_SOUTH);
        _terrainPositions.Add(new Vector3(-8.207594f, 37.13744f, GameEngine.m_terrainPositionZ));
        // (-0.6019, 0.7986) gives about -74.0°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.6019166f, 0.798559f));

        // Demo hill
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILL);
        _terrainPositions.Add(new Vector3(22.61727f, 50.35403f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Hill with big holes on the front
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILLBIGSIDE_1_SOUTH);
        _terrainPositions.Add(new Vector3(17.6655f, 50.93281f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // This level gets 39 terrain entries.
        levelSystem.m_terrainTypes.Add(_terrainTypes);
        levelSystem.m_terrainPositions.Add(_terrainPositions);
        levelSystem.m_terrainRotations.Add(_terrainRotations);

        // Resistants & viruses
        _bioTypes = new List<int>();
        _bioPositions = new List<Vector3>();
        _bioRotations = new List<Quaternion>();

        // Virus
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_VIRUS);
        _bioPositions.Add(new Vector3(50.09229f, 22.6274f, GameEngine.m_bioPositionZ));
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Bacterium
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_CANCER);
        // y=99.086, far above this level's other bio entries; it is still stored without any
        // bounds check.
        _bioPositions.Add(new Vector3(38.20632f, 99.08618f, GameEngine.m_bioPositionZ));
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Stupefi
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_STUPEFI);
        _bioPositions.Add(new Vector3(57.22134f, 7.200884f, GameEngine.m_bioPositionZ));
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_bioPrimaryTypes.Add(_bioTypes);
        levelSystem.m_bioPositions.Add(_bioPositions);
        // Three bio entries again, with the types appended to m_bioPrimaryTypes.
        levelSystem.m_bioRotations.Add(_bioRotations);

        // Platform audio
        _platformTypes = new List<int>();
        _platformPositions = new List<Vector3>();
        _platformRotations = new List<Quaternion>();

        // Empty platform lists for this level as well.
        levelSystem.m_platformTypes.Add(_platformTypes);
        levelSystem.m_platformPositions.Add(_platformPositions);
        levelSystem.m_platformRotations.Add(_platformRotations);

        // Rescue coordinates of resurrection by tutorial's character
        _rescuePositions = new List<Vector3>();
        _rescueRotations = new List<Quaternion>();

        _rescuePositions.Add(new Vector3(-30.97617f, 13.71651f, GameEngine.m_rescuePositionZ));
        // This level's rescue point uses the identity rotation.
        _rescueRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_rescuePositions.Add(_rescuePositions);
        levelSystem.m_rescueRotations.Add(_rescueRotations);

        // Misc
        levelSystem.m_countDownSimulation.Add(false);
        // WEATHER_NIGHT_CLEAR, the same value as the first level in this method.
        levelSystem.m_weathers.Add((int)GameEngine.WEATHER_TYPES.WEATHER_NIGHT_CLEAR);
        levelSystem.m_bMissionsCompleted.Add(false);


        //================================================================================================//
        // Next world level
        //================================================================================================//
        // Terrain width and height, both set at 9
        terrainWidth = 9;
        terrainHeight = 9;
        levelSystem.m_mapWidths.Add(terrainWidth);
        // Second 9 by 9 level, and the last block in this method.
        levelSystem.m_mapHeights.Add(terrainHeight);
        // Terrain required and specific; to find values in Unity Editor,
        // open TheNeverEnding/Scenes/MenuScene, go in Hierachy to Level.
        // In Inspector, RescueLevelEntry-->element-->Terrain_X-->Size
        // Then for each element type in Terrain_X, set Terrain_Type to required value
        // AND set X/Y/Z values for position & tilt ONLY IF it is necessary; keep preloading
        // of levels short and efficient!!!
        _terrainTypes = new List<int>();
        _terrainPositions = new List<Vector3>();
        _terrainRotations = new List<Quaternion>();

        // Mountain
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_MOUNTAIN5);
        _terrainPositions.Add(new Vector3(76.57170867919922f, 1.599856019020081f, GameEngine.m_terrainPositionZ));
        // (-0.0211, 0.9998) gives about -2.4°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.02107472303318977f, 0.9997779130935669f));

        // Mountainside north, with lake
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSMALL_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(65.52588653564453f, 10.32444858551025f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster left turning
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSLIPPERY3_V2);
        _terrainPositions.Add(new Vector3(-17.00981140136719f, -1.302208304405212f, GameEngine.m_terrainPositionZ));
        // (0.0330, 0.9995) gives about +3.8°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.03296486002206802f, 0.9994565248489380f));

        // Mountainside north, with lake
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSMALL_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(-13.04801273345947f, 6.689202785491943f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Small mountain
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_SMALLMOUNTAIN);
        _terrainPositions.Add(new Vector3(-0.2206117808818817f, -10.45505905151367f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Mountain
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_LEVELMOUNTAIN);
        _terrainPositions.Add(new Vector3(27.90094184875488f, -6.786538124084473f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Stadium in mountain top
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTADIUM_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(16.50946426391602f, -6.41562509536743f, GameEngine.m_terrainPositionZ));
        // atan2(-0.8255, 0.5644) ≈ -55.6°, so the turn is about -111.3°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.8255035281181335f, 0.564397f));

        // Mountainside downslope
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HALFWAY_NORTH);
        _terrainPositions.Add(new Vector3(39.69589614868164f, 26.39792823791504f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Side of mountain with big hole
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RBIG_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(39.98675918579102f, -3.703382730484009f, GameEngine.m_terrainPositionZ));
        // (0.0554, 0.9985) gives about +6.4°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.05543796718120575f, 0.9984622f));

        // Mountainside south
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RBIG_MOUNTAINSIDE_SOUTH);
        _terrainPositions.Add(new Vector3(34.75279235839844f, 3.916154861450195f, GameEngine.m_terrainPositionZ));
        // (-0.2114, 0.9774) gives about -24.4°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.2114143818616867f, 0.9773964881896973f));

        // Hill with big holes on the front
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILLBIGSIDE_1_SOUTH);
        _terrainPositions.Add(new Vector3(32.98568344116211f, 3.518546581268311f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Demo hill
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILL);
        _terrainPositions.Add(new Vector3(43.05340194702148f, 3.043957710266113f, GameEngine.m_terrainPositionZ));
        // (0.2293, 0.9733) gives about +26.5°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.2293336391448975f, 0.9733479022979736f));

        // Rollercoaster straight up, low
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT_UP4_LOW);
        _terrainPositions.Add(new Vector3(43.78661346435547f, -1.208625912666321f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster straight down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT_DOWN4);
        _terrainPositions.Add(new Vector3(44.77063751220703f, 0.764905571937561f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster straight down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT_DOWN4);
        _terrainPositions.Add(new Vector3(38.80452728271484f, 1.239486217498779f, GameEngine.m_terrainPositionZ));
        // atan2(0.9794, 0.2019) ≈ 78.4°, so the turn is about +156.7°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.9794114828109741f, 0.2018737047910690f));

        // Straight rollercoaster, high
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT_HIGH);
        _terrainPositions.Add(new Vector3(19.48536109924316f, 5.443375110626221f, GameEngine.m_terrainPositionZ));
        // (0.1256, 0.9921) gives about +14.4°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.1256162375211716f, 0.9920789f));

        // Rollercoaster left down
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RLEFT_DOWN5);
        _terrainPositions.Add(new Vector3(24.49810791015625f, -26.91817855834961f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster straight
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT);
        _terrainPositions.Add(new Vector3(34.70609664916992f, -31.69785499572754f, GameEngine.m_terrainPositionZ));
        // atan2(-0.7567, 0.6538) ≈ -49.2°, so the turn is about -98.3°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.7566579f, 0.6538110375404358f));

        // Qua-Raw middle
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_QUA_RAW_MIDDLE);
        _terrainPositions.Add(new Vector3(27.45185661315918f, -29.18937301635742f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster corner, high
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RCORNER_HIGH);
        _terrainPositions.Add(new Vector3(40.74663162231445f, -15.94672679901123f, GameEngine.m_terrainPositionZ));
        // Both components are negative; negating gives (0.9925, 0.1226), about +165.9°. The
        // TERRAIN_RCORNER_HIGH right after turns about +15.5°, so the two corners differ by
        // roughly 150°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.9924609065055847f, -0.1225616186857224f));

        // Rollercoaster corner, high
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RCORNER_HIGH);
        _terrainPositions.Add(new Vector3(34.14039230346680f, -12.31769847869873f, GameEngine.m_terrainPositionZ));
        // (0.1352, 0.9908) gives about +15.5°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.1352022942926689f, 0.9908179958371445f));

        // Straight wallride
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_STRAIGHT_WALLRIDE);
        _terrainPositions.Add(new Vector3(62.50071334838867f, -29.20329856872559f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster left curve bottom
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_LOOPLEFTBOTTOM);
        _terrainPositions.Add(new Vector3(56.09393310546875f, -27.64397430419922f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster right curve bottom
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_LOOPRIGHTBOTTOM);
        _terrainPositions.Add(new Vector3(68.33792877197266f, -29.18001174926758f, GameEngine.m_terrainPositionZ));
        // This is the only TERRAIN_LOOPRIGHTBOTTOM in this method.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Single rollercoaster
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSINGLE);
        _terrainPositions.Add(new Vector3(76.50690460205078f, -26.97665214538574f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster tunnel top
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RUNTIL_TUNNEL_TOP);
        _terrainPositions.Add(new Vector3(61.43909835815430f, -27.50208091735840f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Demo hill
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILL);
        _terrainPositions.Add(new Vector3(6.629993438720703f, 29.89338874816895f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Hill with big holes on the front
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_HILLBIGSIDE_1_SOUTH);
        _terrainPositions.Add(new Vector3(21.44230079650879f, 51.19975662231445f, GameEngine.m_terrainPositionZ));
        // atan2(0.7158, 0.6983) ≈ 45.7°, so the turn is about +91.4°, just past a quarter turn.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.7157910466194153f, 0.6983145475387573f));

        // Side of mountain with big hole
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RBIG_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(67.49346923828125f, 84.16691589355469f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Stadium in mountain top
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTADIUM_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(56.88405990600586f, 86.87904357910156f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Side of mountain with big hole
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RBIG_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(-0.5963984131813049f, 93.92855834960938f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Mountainside south
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RBIG_MOUNTAINSIDE_SOUTH);
        _terrainPositions.Add(new Vector3(-2.630296230316162f, 101.5895995330811f, GameEngine.m_terrainPositionZ));
        // y≈101.59 is the highest terrain y in this method.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Stadium in mountain top
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTADIUM_MOUNTAINSIDE_NORTH);
        _terrainPositions.Add(new Vector3(85.65360260009766f, 86.86413f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Big rollercoaster
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RBIG);
        _terrainPositions.Add(new Vector3(75.45387268066406f, 95.77780151367188f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rollercoaster straight
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT);
        _terrainPositions.Add(new Vector3(-11.81985092163086f, -15.64303112030029f, GameEngine.m_terrainPositionZ));
        // (-0.9987, 0.0514) gives about -174.1°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.9986780285835266f, 0.05140370130538940f));

        // Rollercoaster tunnel top
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RUNTIL_TUNNEL_TOP);
        _terrainPositions.Add(new Vector3(11.92968082427979f, -24.52948951721191f, GameEngine.m_terrainPositionZ));
        // (0.0839, 0.9965) gives about +9.6°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.08390477895736694f, 0.9964737892150879f));

        // Qua-Raw middle
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_QUA_RAW_MIDDLE);
        _terrainPositions.Add(new Vector3(-0.8835678100585938f, -29.35547828674316f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Small straight rollercoaster
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT_SMALL);
        _terrainPositions.Add(new Vector3(-25.69313049316406f, -28.64524841308594f, GameEngine.m_terrainPositionZ));
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Grass hill
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_LEVELSMALL_GRASSHILL);
        _terrainPositions.Add(new Vector3(-18.99268531799316f, -24.07671928405762f, GameEngine.m_terrainPositionZ));
        // (0.3284, 0.9445) gives about +38.3°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, 0.3283904492855072f, 0.9445421099662781f));

        // Straight wallride
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_STRAIGHT_WALLRIDE);
        _terrainPositions.Add(new Vector3(-15.03329944610596f, -25.14271354675293f, GameEngine.m_terrainPositionZ));
        // (-0.0807, 0.9967) gives about -9.3°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.08074949f, 0.9967344403266907f));

        // Small straight rollercoaster
        _terrainTypes.Add((int)GameEngine.TERRAIN_TYPES.TERRAIN_RSTRAIGHT_SMALL);
        _terrainPositions.Add(new Vector3(8.915042877197266f, -27.63269996643066f, GameEngine.m_terrainPositionZ));
        // (-0.9963, 0.0855) gives about -170.2°.
        _terrainRotations.Add(new Quaternion(0.0f, 0.0f, -0.9963407516479492f, 0.08547029644250870f));

        // This level gets 41 terrain entries, the most of the five.
        levelSystem.m_terrainTypes.Add(_terrainTypes);
        levelSystem.m_terrainPositions.Add(_terrainPositions);
        levelSystem.m_terrainRotations.Add(_terrainRotations);

        // Resistants & viruses
        _bioTypes = new List<int>();
        _bioPositions = new List<Vector3>();
        _bioRotations = new List<Quaternion>();

        // Stupefi
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_STUPEFI);
        // This level gets five bio entries, the most in this method, all with the identity
        // rotation.
        _bioPositions.Add(new Vector3(64.66001f, 26.59092903137207f, GameEngine.m_bioPositionZ));
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Misinfo
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_WORM);
        _bioPositions.Add(new Vector3(42.93548965454102f, 28.48771858215332f, GameEngine.m_bioPositionZ));
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Virus
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_VIRUS);
        _bioPositions.Add(new Vector3(61.48905944824219f, -1.933414101600647f, GameEngine.m_bioPositionZ));
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Rules of Spreading Macula
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_MACULA);
        _bioPositions.Add(new Vector3(36.37550735473633f, 4.874479293823242f, GameEngine.m_bioPositionZ));
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        // Bacterium
        _bioTypes.Add((int)GameEngine.BIO_TYPES.BIO_CANCER);
        // y≈106.75 is the highest position of any kind in this method.
        _bioPositions.Add(new Vector3(68.12107f, 106.7514877319336f, GameEngine.m_bioPositionZ));
        _bioRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_bioPrimaryTypes.Add(_bioTypes);
        levelSystem.m_bioPositions.Add(_bioPositions);
        levelSystem.m_bioRotations.Add(_bioRotations);

        // Platform audio
        _platformTypes = new List<int>();
        _platformPositions = new List<Vector3>();
        _platformRotations = new List<Quaternion>();

        // Empty platform lists again, so the final level still occupies one index in
        // m_platformTypes.
        levelSystem.m_platformTypes.Add(_platformTypes);
        levelSystem.m_platformPositions.Add(_platformPositions);
        levelSystem.m_platformRotations.Add(_platformRotations);

        // Rescue coordinates of resurrection by tutorial's character
        _rescuePositions = new List<Vector3>();
        _rescueRotations = new List<Quaternion>();

        // This level's rescue point uses the identity rotation.
        _rescuePositions.Add(new Vector3(-13.06553077697754f, 21.43472480773926f, GameEngine.m_rescuePositionZ));
        _rescueRotations.Add(new Quaternion(0.0f, 0.0f, 0.0f, 1.0f));

        levelSystem.m_rescuePositions.Add(_rescuePositions);
        levelSystem.m_rescueRotations.Add(_rescueRotations);

        // Misc
        levelSystem.m_countDownSimulation.Add(false);
        // WEATHER_NIGHT_RAIN. After the next Add, each of the sixteen lists has grown by exactly
        // five since the method began.
        levelSystem.m_weathers.Add((int)GameEngine.WEATHER_TYPES.WEATHER_NIGHT_RAIN);
        levelSystem.m_bMissionsCompleted.Add(false);
    }
}
