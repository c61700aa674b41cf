/*
 * Appends the data for five levels to the parallel per-level lists held by a LevelSystem, in level
 * order. Each level adds one entry to each of sixteen lists: map width and height, three terrain
 * lists, three bio lists, three platform lists, two rescue lists, and the countdown,
 * mission-completed and weather lists. A level's index in those lists is the count they held
 * before it was added, so every list must grow in step. Skipping one Add for any level would shift
 * all later levels in that list out of line with the others. Within a level, the type, position
 * and rotation lists pair up by index, one object per index.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class WorldLevelSystem
{
    /// <summary>
    /// The method reads nothing from levelSystem and only calls Add, so the five levels land after
    /// whatever entries the lists already hold. Calling it twice would append the same five levels
    /// again. levelSystem and each list it touches must be non-null, or the first Add on a null one
    /// throws.
    /// </summary>
    public void _preloadWorldLevel3( LevelSystem levelSystem )
    {

        //第1关

        //地图
        int pMapWidth = 7;
        // Every level in this method uses a 7 by 7 map. Width and height go into two separate
        // lists at the same index.
        int pMapHeight = 7;
        levelSystem.m_mapWidths.Add( pMapWidth );
        levelSystem.m_mapHeights.Add( pMapHeight );

        //陆地
        List<int> pTerrainType = new List<int>();
        // Each position gives only x and y. z is GameEngine.m_terrainPositionZ for every terrain
        // piece here, so all terrain shares one depth.
        List<Vector3> pTerrainPos = new List<Vector3>();
        List<Quaternion> pTerrainRot = new List<Quaternion>();

        // Each piece is three Adds, one per list, in the same order, so index i of the type,
        // position and rotation lists describes one piece. Adding to one list and not the others
        // would mispair every later piece of this level.
        pTerrainType.Add( 10002 );
        pTerrainPos.Add( new Vector3( 4.884304f, -11.14529f, GameEngine.m_terrainPositionZ ) );
        // Quaternion (0, 0, 0, 1) is the identity rotation, so this piece is placed unrotated.
        pTerrainRot.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        pTerrainType.Add( 10042 );
        pTerrainPos.Add( new Vector3( 19.82277f, 1.1425f, GameEngine.m_terrainPositionZ ) );
        // A quaternion with only z and w set turns about the z axis by 2·asin(z). Here
        // 2·asin(0.1922467) ≈ 22.2 degrees, a tilt within the x-y plane.
        pTerrainRot.Add( new Quaternion( 0.0f, 0.0f, 0.1922467f, 0.9813467f ) );

        pTerrainType.Add( 10008 );
        pTerrainPos.Add( new Vector3( 31.40592f, -9.669858f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        pTerrainType.Add( 10047 );
        pTerrainPos.Add( new Vector3( 40.70366f, 0.4844861f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        pTerrainType.Add( 10042 );
        pTerrainPos.Add( new Vector3( 48.94161f, 1.611792f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot.Add( new Quaternion( 0.0f, 0.0f, 0.06565908f, 0.9978421f ) );

        pTerrainType.Add( 10001 );
        pTerrainPos.Add( new Vector3( 58.23791f, -9.623898f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        // Each inner list becomes one entry of the matching outer list, so this level's terrain
        // sits at the same outer index as its map size. The lists are added by reference, so later
        // changes through these locals would change the stored level.
        levelSystem.m_terrainTypes.Add( pTerrainType );
        levelSystem.m_terrainPositions.Add( pTerrainPos );
        levelSystem.m_terrainRotations.Add( pTerrainRot );


        //生物
        List<int> pBioType = new List<int>();
        // Bio entries take their depth from GameEngine.m_bioPositionZ and their type goes into
        // m_bioPrimaryTypes. Level 1 has a single entry.
        List<Vector3> pBioPos = new List<Vector3>();
        List<Quaternion> pBioRot = new List<Quaternion>();

        pBioType.Add( 8000 );
        pBioPos.Add( new Vector3( 32.58151f, 1.808101f, GameEngine.m_bioPositionZ ) );
        pBioRot.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        levelSystem.m_bioPrimaryTypes.Add( pBioType );
        levelSystem.m_bioPositions.Add( pBioPos );
        levelSystem.m_bioRotations.Add( pBioRot );

        //平台
        List<int> pPlatformType = new List<int>();
        // Level 1 has no platforms, but the three empty lists are still added. This keeps the
        // platform lists at one entry per level, aligned with the other per-level lists.
        List<Vector3> pPlatformPos = new List<Vector3>();
        List<Quaternion> pPlatformRot = new List<Quaternion>();

        levelSystem.m_platformTypes.Add( pPlatformType );
        levelSystem.m_platformPositions.Add( pPlatformPos );
        levelSystem.m_platformRotations.Add( pPlatformRot );

        //解救
        List<Vector3> pRescuePos = new List<Vector3>();
        // Rescue points carry only a position and a rotation, with no type list. Each level in
        // this method adds exactly one.
        List<Quaternion> pRescueRot = new List<Quaternion>();

        pRescuePos.Add( new Vector3( 58.30431f, 1.756413f, GameEngine.m_rescuePositionZ ) );
        pRescueRot.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        levelSystem.m_rescuePositions.Add( pRescuePos );
        levelSystem.m_rescueRotations.Add( pRescueRot );

        //支线任务
        levelSystem.m_countDownSimulation.Add( false );
        // Each level ends with one countdown flag, one mission flag and one weather value, and
        // both flags start false. From level 2 on, weather is added before the mission flag. The
        // order does not matter, since each value goes to its own list.
        levelSystem.m_bMissionsCompleted.Add( false );
        //天气
        levelSystem.m_weathers.Add( 100 );

        //第2关

        //地图
        int pMapWidth2 = 7;
        // Level 2 repeats level 1's sequence of Adds with its own locals. Every level therefore
        // stores distinct list objects and no two levels share storage.
        int pMapHeight2 = 7;
        levelSystem.m_mapWidths.Add( pMapWidth2 );
        levelSystem.m_mapHeights.Add( pMapHeight2 );

        //陆地
        List<int> pTerrainType2 = new List<int>();
        List<Vector3> pTerrainPos2 = new List<Vector3>();
        List<Quaternion> pTerrainRot2 = new List<Quaternion>();

        // Pieces need not be in x order: the piece at x 54.3 comes before the one at x 43.7. Each
        // list stores its entries in the order they are added here.
        pTerrainType2.Add( 10005 );
        pTerrainPos2.Add( new Vector3( 6.334292f, -11.0627f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot2.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        pTerrainType2.Add( 10040 );
        pTerrainPos2.Add( new Vector3( 18.06824f, -0.6162713f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot2.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        pTerrainType2.Add( 10006 );
        pTerrainPos2.Add( new Vector3( 31.97152f, -11.43472f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot2.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        pTerrainType2.Add( 10009 );
        pTerrainPos2.Add( new Vector3( 54.32563f, -10.80957f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot2.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        pTerrainType2.Add( 10049 );
        pTerrainPos2.Add( new Vector3( 43.74447f, -2.294161f, GameEngine.m_terrainPositionZ ) );
        // 2·asin(0.2035563) ≈ 23.5 degrees about z.
        pTerrainRot2.Add( new Quaternion( 0.0f, 0.0f, 0.2035563f, 0.9790633f ) );

        levelSystem.m_terrainTypes.Add( pTerrainType2 );
        levelSystem.m_terrainPositions.Add( pTerrainPos2 );
        levelSystem.m_terrainRotations.Add( pTerrainRot2 );

        //生物
        List<int> pBioType2 = new List<int>();
        List<Vector3> pBioPos2 = new List<Vector3>();
        List<Quaternion> pBioRot2 = new List<Quaternion>();

        // Level 2 has two bio entries, 8000 at index 0 and 8001 at index 1, each paired with the
        // position and rotation at the same index.
        pBioType2.Add( 8000 );
        pBioPos2.Add( new Vector3( 52.16623f, 0.5643132f, GameEngine.m_bioPositionZ ) );
        pBioRot2.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        pBioType2.Add( 8001 );
        pBioPos2.Add( new Vector3( 62.22575f, 0.7428846f, GameEngine.m_bioPositionZ ) );
        pBioRot2.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        levelSystem.m_bioPrimaryTypes.Add( pBioType2 );
        levelSystem.m_bioPositions.Add( pBioPos2 );
        levelSystem.m_bioRotations.Add( pBioRot2 );

        //平台
        List<int> pPlatformType2 = new List<int>();
        List<Vector3> pPlatformPos2 = new List<Vector3>();
        List<Quaternion> pPlatformRot2 = new List<Quaternion>();

        // These lists are empty, as in level 1, and are added only to keep the per-level indices
        // aligned.
        levelSystem.m_platformTypes.Add( pPlatformType2 );
        levelSystem.m_platformPositions.Add( pPlatformPos2 );
        levelSystem.m_platformRotations.Add( pPlatformRot2 );

        //解救
        List<Vector3> pRescuePos2 = new List<Vector3>();
        List<Quaternion> pRescueRot2 = new List<Quaternion>();

        // The rescue point here uses the identity rotation; only its position differs from level
        // 1.
        pRescuePos2.Add( new Vector3( 32.97357f, 0.4457322f, GameEngine.m_rescuePositionZ ) );
        pRescueRot2.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        levelSystem.m_rescuePositions.Add( pRescuePos2 );
        levelSystem.m_rescueRotations.Add( pRescueRot2 );

        //支线任务
        levelSystem.m_countDownSimulation.Add( false );
        //天气
        levelSystem.m_weathers.Add( 100 );
        levelSystem.m_bMissionsCompleted.Add( false );


        //第3关

        //地图
        int pMapWidth3 = 7;
        int pMapHeight3 = 7;
        levelSystem.m_mapWidths.Add( pMapWidth3 );
        levelSystem.m_mapHeights.Add( pMapHeight3 );

        //陆地
        List<int> pTerrainType3 = new List<int>();
        List<Vector3> pTerrainPos3 = new List<Vector3>();
        List<Quaternion> pTerrainRot3 = new List<Quaternion>();

        pTerrainType3.Add( 10002 );
        pTerrainPos3.Add( new Vector3( -11.12466f, -9.399311f, GameEngine.m_terrainPositionZ ) );
        // A negative z component turns the other way about z: 2·asin(0.1224603) ≈ 14.1 degrees,
        // opposite to level 1's 22.2-degree tilt.
        pTerrainRot3.Add( new Quaternion( 0f, 0f, -0.1224603f ,0.9924734f) );

        // Type 10002 appears twice in this level. Duplicate types are allowed, since each index is
        // its own piece.
        pTerrainType3.Add( 10002 );
        pTerrainPos3.Add( new Vector3( 15.58567f, -11.65729f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot3.Add( new Quaternion( 0.0f, 0.0f, 0.02865537f, 0.9995894f ) );

        pTerrainType3.Add( 10042 );
        pTerrainPos3.Add( new Vector3( 5.85186f, -2.008265f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot3.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        pTerrainType3.Add( 10009 );
        pTerrainPos3.Add( new Vector3( 47.6819f, -9.728323f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot3.Add( new Quaternion( 0.0f, 0.0f, 0.05418327f, 0.998531f ) );

        pTerrainType3.Add( 10049 );
        pTerrainPos3.Add( new Vector3( 27.33205f, -2.075896f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot3.Add( new Quaternion( 0.0f, 0.0f, 0.2544656f, 0.9670818f ) );

        pTerrainType3.Add( 10049 );
        pTerrainPos3.Add( new Vector3( 36.65068f, -7.184782f, GameEngine.m_terrainPositionZ ) );
        // A large turn: 2·acos(0.1958186) ≈ 157.4 degrees about z, leaving this piece nearly
        // upside down.
        pTerrainRot3.Add( new Quaternion( 0.0f, 0.0f, 0.9806402f, 0.1958186f ) );

        levelSystem.m_terrainTypes.Add( pTerrainType3 );
        levelSystem.m_terrainPositions.Add( pTerrainPos3 );
        levelSystem.m_terrainRotations.Add( pTerrainRot3 );


        //生物
        List<int> pBioType3 = new List<int>();
        List<Vector3> pBioPos3 = new List<Vector3>();
        List<Quaternion> pBioRot3 = new List<Quaternion>();

        pBioType3.Add( 8000 );
        pBioPos3.Add( new Vector3( 46.24803f, 1.314716f, GameEngine.m_bioPositionZ ) );
        pBioRot3.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        pBioType3.Add( 8001 );
        pBioPos3.Add( new Vector3( 49.60721f, 1.892918f, GameEngine.m_bioPositionZ ) );
        pBioRot3.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );


        levelSystem.m_bioPrimaryTypes.Add( pBioType3 );
        levelSystem.m_bioPositions.Add( pBioPos3 );
        levelSystem.m_bioRotations.Add( pBioRot3 );

        //平台
        List<int> pPlatformType3 = new List<int>();
        List<Vector3> pPlatformPos3 = new List<Vector3>();
        List<Quaternion> pPlatformRot3 = new List<Quaternion>();

        // Level 3 is the first level in this method with a platform, a single entry of type 9502.
        pPlatformType3.Add( 9502 );
        pPlatformPos3.Add( new Vector3( 22.11259f, 2.354461f, GameEngine.m_bioPositionZ ) );
        pPlatformRot3.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        levelSystem.m_platformTypes.Add( pPlatformType3 );
        levelSystem.m_platformPositions.Add( pPlatformPos3 );
        levelSystem.m_platformRotations.Add( pPlatformRot3 );

        //解救
        List<Vector3> pRescuePos3 = new List<Vector3>();
        List<Quaternion> pRescueRot3 = new List<Quaternion>();

        pRescuePos3.Add( new Vector3( -4.07754f, 0.505899f, GameEngine.m_rescuePositionZ ) );
        // The rescue point is tilted: 2·asin(0.1473491) ≈ 16.9 degrees, in the negative direction
        // about z.
        pRescueRot3.Add( new Quaternion( 0.0f, 0.0f, -0.1473491f, 0.9890845f ) );

        levelSystem.m_rescuePositions.Add( pRescuePos3 );
        levelSystem.m_rescueRotations.Add( pRescueRot3 );

        //支线任务
        levelSystem.m_countDownSimulation.Add( false );
        //天气
        levelSystem.m_weathers.Add( 200 );
        levelSystem.m_bMissionsCompleted.Add( false );

        //第4关

        //地图
        int pMapWidth4 = 7;
        int pMapHeight4 = 7;
        levelSystem.m_mapWidths.Add( pMapWidth4 );
        levelSystem.m_mapHeights.Add( pMapHeight4 );

        //陆地
        List<int> pTerrainType4 = new List<int>();
        List<Vector3> pTerrainPos4 = new List<Vector3>();
        List<Quaternion> pTerrainRot4 = new List<Quaternion>();

        pTerrainType4.Add( 10002 );
        pTerrainPos4.Add( new Vector3( -11.19335f, -10.73821f, GameEngine.m_terrainPositionZ ) );
        // 2·asin(0.3923728) ≈ 46.2 degrees about z, the steepest tilt among the pieces with a
        // small z component.
        pTerrainRot4.Add( new Quaternion( 0f, 0f, 0.3923728f, 0.9198062f ) );

        pTerrainType4.Add( 10002 );
        // This piece has the same position and rotation as level 3's second piece. Vector3 and
        // Quaternion are structs, so each level holds its own copy and editing one leaves the
        // other unchanged.
        pTerrainPos4.Add( new Vector3( 15.58567f, -11.65729f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot4.Add( new Quaternion( 0.0f, 0.0f, 0.02865537f, 0.9995894f ) );

        pTerrainType4.Add( 10042 );
        pTerrainPos4.Add( new Vector3( 4.654776f, -1.802369f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot4.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        pTerrainType4.Add( 10009 );
        pTerrainPos4.Add( new Vector3( 48.46913f, -10.14012f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot4.Add( new Quaternion( 0.0f, 0.0f, 0.05418327f, 0.998531f ) );

        pTerrainType4.Add( 10049 );
        pTerrainPos4.Add( new Vector3( 38.2014f, -7.424918f, GameEngine.m_terrainPositionZ ) );
        // This is the same 157.4-degree rotation as level 3's last piece, placed at a slightly
        // different position.
        pTerrainRot4.Add( new Quaternion( 0.0f, 0.0f, 0.9806402f, 0.1958186f ) );

        pTerrainType4.Add( 10041 );
        pTerrainPos4.Add( new Vector3( 26.46308f, -0.2881149f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot4.Add( new Quaternion( 0.0f, 0.0f, 0.07608535f, 0.9971013f ) );

        levelSystem.m_terrainTypes.Add( pTerrainType4 );
        levelSystem.m_terrainPositions.Add( pTerrainPos4 );
        levelSystem.m_terrainRotations.Add( pTerrainRot4 );


        //生物
        List<int> pBioType4 = new List<int>();
        List<Vector3> pBioPos4 = new List<Vector3>();
        List<Quaternion> pBioRot4 = new List<Quaternion>();

        // Level 4 has one bio entry, so its three bio lists each hold a single item.
        pBioType4.Add( 8000 );
        pBioPos4.Add( new Vector3( 50.1431f, 1.5229f, GameEngine.m_bioPositionZ ) );
        pBioRot4.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );


        levelSystem.m_bioPrimaryTypes.Add( pBioType4 );
        levelSystem.m_bioPositions.Add( pBioPos4 );
        levelSystem.m_bioRotations.Add( pBioRot4 );

        //平台
        List<int> pPlatformType4 = new List<int>();
        List<Vector3> pPlatformPos4 = new List<Vector3>();
        List<Quaternion> pPlatformRot4 = new List<Quaternion>();

        // This is the same platform type as level 3 but placed higher, at y ≈ 4.77.
        pPlatformType4.Add( 9502 );
        pPlatformPos4.Add( new Vector3( 55.35652f, 4.770354f, GameEngine.m_bioPositionZ ) );
        pPlatformRot4.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        levelSystem.m_platformTypes.Add( pPlatformType4 );
        levelSystem.m_platformPositions.Add( pPlatformPos4 );
        levelSystem.m_platformRotations.Add( pPlatformRot4 );

        //解救
        List<Vector3> pRescuePos4 = new List<Vector3>();
        List<Quaternion> pRescueRot4 = new List<Quaternion>();

        // The rescue point uses the identity rotation.
        pRescuePos4.Add( new Vector3( 17.36636f, -0.1914182f, GameEngine.m_rescuePositionZ ) );
        pRescueRot4.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        levelSystem.m_rescuePositions.Add( pRescuePos4 );
        levelSystem.m_rescueRotations.Add( pRescueRot4 );

        //支线任务
        levelSystem.m_countDownSimulation.Add( false );
        //天气
        levelSystem.m_weathers.Add( 300 );
        levelSystem.m_bMissionsCompleted.Add( false );

        //第5关

        //地图
        int pMapWidth5 = 7;
        int pMapHeight5 = 7;
        levelSystem.m_mapWidths.Add( pMapWidth5 );
        levelSystem.m_mapHeights.Add( pMapHeight5 );

        //陆地
        List<int> pTerrainType5 = new List<int>();
        List<Vector3> pTerrainPos5 = new List<Vector3>();
        List<Quaternion> pTerrainRot5 = new List<Quaternion>();

        pTerrainType5.Add( 10002 );
        // Level 5's first two pieces repeat level 1's first two exactly, in type, position and
        // rotation.
        pTerrainPos5.Add( new Vector3( 4.884304f, -11.14529f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot5.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        pTerrainType5.Add( 10042 );
        pTerrainPos5.Add( new Vector3( 19.82277f, 1.1425f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot5.Add( new Quaternion( 0.0f, 0.0f, 0.1922467f, 0.9813467f ) );

        pTerrainType5.Add( 10042 );
        pTerrainPos5.Add( new Vector3( 46.43624f, 0.8357409f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot5.Add( new Quaternion( 0.0f, 0.0f, -0.03569723f, 0.9993627f ) );

        pTerrainType5.Add( 10001 );
        pTerrainPos5.Add( new Vector3( 62.42606f, -13.00752f, GameEngine.m_terrainPositionZ ) );
        // 2·asin(0.0829552) ≈ 9.5 degrees, in the negative direction about z.
        pTerrainRot5.Add( new Quaternion( 0.0f, 0.0f, -0.0829552f, 0.9965533f ) );

        pTerrainType5.Add( 10010 );
        pTerrainPos5.Add( new Vector3( 30.46987f, -9.054357f, GameEngine.m_terrainPositionZ ) );
        pTerrainRot5.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        levelSystem.m_terrainTypes.Add( pTerrainType5 );
        levelSystem.m_terrainPositions.Add( pTerrainPos5 );
        levelSystem.m_terrainRotations.Add( pTerrainRot5 );

        //生物
        List<int> pBioType5 = new List<int>();
        List<Vector3> pBioPos5 = new List<Vector3>();
        List<Quaternion> pBioRot5 = new List<Quaternion>();

        // The bio order here is 8001 then 8000, the reverse of levels 2 and 3, so index 0 of this
        // level is the 8001 entry.
        pBioType5.Add( 8001 );
        pBioPos5.Add( new Vector3( 36.85321f, 2.499247f, GameEngine.m_bioPositionZ ) );
        pBioRot5.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        pBioType5.Add( 8000 );
        pBioPos5.Add( new Vector3( 22.68091f, 2.805668f, GameEngine.m_bioPositionZ ) );
        pBioRot5.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        levelSystem.m_bioPrimaryTypes.Add( pBioType5 );
        levelSystem.m_bioPositions.Add( pBioPos5 );
        levelSystem.m_bioRotations.Add( pBioRot5 );

        //平台
        List<int> pPlatformType5 = new List<int>();
        List<Vector3> pPlatformPos5 = new List<Vector3>();
        List<Quaternion> pPlatformRot5 = new List<Quaternion>();

        // This platform uses type 9500 rather than the 9502 of levels 3 and 4.
        pPlatformType5.Add( 9500 );
        pPlatformPos5.Add( new Vector3( 45.30093f, 3.941523f, GameEngine.m_bioPositionZ ) );
        pPlatformRot5.Add( new Quaternion( 0.0f, 0.0f, 0.0f, 1.0f ) );

        levelSystem.m_platformTypes.Add( pPlatformType5 );
        levelSystem.m_platformPositions.Add( pPlatformPos5 );
        levelSystem.m_platformRotations.Add( pPlatformRot5 );

        //解救
        List<Vector3> pRescuePos5 = new List<Vector3>();
        List<Quaternion> pRescueRot5 = new List<Quaternion>();

        pRescuePos5.Add( new Vector3( 61.09412f, -1.218879f, GameEngine.m_rescuePositionZ ) );
        // 2·asin(0.09887952) ≈ 11.3 degrees, in the negative direction about z.
        pRescueRot5.Add( new Quaternion( 0.0f, 0.0f, -0.09887952f, 0.9950994f ) );

        levelSystem.m_rescuePositions.Add( pRescuePos5 );
        levelSystem.m_rescueRotations.Add( pRescueRot5 );

        //支线任务
        levelSystem.m_countDownSimulation.Add( false );
        //天气
        levelSystem.m_weathers.Add( 100 );
        // This is the last Add. After the call, each of the sixteen lists has grown by exactly
        // five entries, one per level.
        levelSystem.m_bMissionsCompleted.Add( false );
    }
}
