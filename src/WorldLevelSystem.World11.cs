/*
 * Registers one level with a LevelSystem by appending a single entry to each of its per-level
 * lists: the map size, then terrain, bio, platform and rescue data, then the countdown, weather
 * and mission flags. Each kind of object is built as parallel local lists, and every block adds
 * one entry to each list so that index i in all of them describes the same object. Every outer
 * list grows by one per call, so this level's index in all of them is their shared length before
 * the call. Positions take Z from GameEngine constants and rotations turn only about Z, giving a
 * flat X/Y layout.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class WorldLevelSystem {
  /// <summary>
  /// The method returns nothing; its whole effect is the appends on levelSystem. Calling it twice
  /// on the same LevelSystem appends this level twice and shifts the index of every level added
  /// afterwards. It calls Add on levelSystem's lists with no checks, so each of those lists must
  /// already exist or the call throws a NullReferenceException.
  /// </summary>
  public void _preloadWorldLevel11(LevelSystem levelSystem) {
    //===================================================================
    //  The basic level setting
    //===================================================================
    int mapWidth = 13;
    int mapHeight = 13;

    // Width and height live in two separate lists rather than one pair. They stay matched only
    // because both Adds happen here together; appending one without the other would misalign every
    // level added after this one.
    levelSystem.m_mapWidths.Add(mapWidth);
    levelSystem.m_mapHeights.Add(mapHeight);

    //===================================================================
    //  The terrain settings
    //===================================================================
    //  the type of terrain block
    List<int> terrainTypes = new List<int>();	
    //  the position of terrain block
    List<Vector3> terrainPositions = new List<Vector3>();	
    //  the rotation of terrain block
    List<Quaternion> terrainRotations = new List<Quaternion>();

    // Each group of three lines adds one terrain piece, and keeping the three Adds together keeps
    // the lists the same length, 125 entries each by the end. Entry 0 is type 10034 at (18.57923,
    // 2.516992). Types repeat freely, as 10034 does again two blocks later, so the type list is
    // not a set and an entry is identified only by its index.
    terrainTypes.Add(10034);
    // Every terrain position shares GameEngine.m_terrainPositionZ, so all pieces lie on one plane
    // and only X and Y vary. Negative values such as Y -12.15056 further down are accepted,
    // because nothing here clamps them.
    terrainPositions.Add(new Vector3(18.57923f, 2.516992f, GameEngine.m_terrainPositionZ));
    // X and Y are zero in every quaternion here, so each one is a pure turn about the Z axis with
    // z = sin(angle/2) and w = cos(angle/2). For this piece, w = 0.5525687 gives a half-angle of
    // about 56.45 degrees, and the negative z makes the full turn about -112.9 degrees. The values
    // are already unit length: 0.8334674² + 0.5525687² ≈ 0.6947 + 0.3053 = 1.
    terrainRotations.Add(new Quaternion(0, 0 ,-0.8334674f, 0.5525687f));
    
    terrainTypes.Add(10034);
    terrainPositions.Add(new Vector3(6.07744f, 22.0746f, GameEngine.m_terrainPositionZ));
    // A small z gives a small turn. Here w = 0.9993234 means a half-angle of about 2.1 degrees, so
    // this piece is tilted only about 4.2 degrees from unrotated.
    terrainRotations.Add(new Quaternion(0, 0 ,0.03678106f, 0.9993234f));

    terrainTypes.Add(10013);
    terrainPositions.Add(new Vector3(-14.0869f, 21.1439f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.1339672f, 0.9909858f));
    
    terrainTypes.Add(10048);
    terrainPositions.Add(new Vector3(27.72561f, 14.6709f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.9609643f, 0.2766722f));
    
    terrainTypes.Add(10034);
    terrainPositions.Add(new Vector3(23.68609f, 5.886341f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.3304021f, 0.9438403f));
    
    terrainTypes.Add(10042);
    terrainPositions.Add(new Vector3(35.61246f, 7.468671f, GameEngine.m_terrainPositionZ));
    // With w = 0.01825704 close to zero, the half-angle is about 88.95 degrees, so this piece is
    // turned roughly 177.9 degrees, almost a half turn in the plane.
    terrainRotations.Add(new Quaternion(0, 0 ,0.9998333f, 0.01825704f));

    terrainTypes.Add(10032);
    terrainPositions.Add(new Vector3(57.08043f, -12.15056f, GameEngine.m_terrainPositionZ));
    // (0, 0, 0, 1) is the identity rotation, so this piece keeps the orientation its type has when
    // unrotated; many later entries use it too.
    terrainRotations.Add(new Quaternion(0, 0 ,0f, 1f));
    
    terrainTypes.Add(10004);
    terrainPositions.Add(new Vector3(54.49114f, -24.09428f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.4415835f, 0.8972201f));

    terrainTypes.Add(10056);
    terrainPositions.Add(new Vector3(38.95325f, -28.45882f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.9592189f, 0.2826643f));

    terrainTypes.Add(10059);
    terrainPositions.Add(new Vector3(54.56736f, 5.59506f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.7945638f, 0.6071807f));

    terrainTypes.Add(10059);
    terrainPositions.Add(new Vector3(57.67087f, 13.47473f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.826479f, 0.5629675f));

    terrainTypes.Add(10058);
    terrainPositions.Add(new Vector3(54.27895f, 31.06474f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.7868753f, 0.617112f));

    terrainTypes.Add(10001);
    terrainPositions.Add(new Vector3(-30.22879f, 28.33418f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.05717479f, 0.9983642f));

    terrainTypes.Add(10002);
    terrainPositions.Add(new Vector3(11.92609f, 65.95402f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.977265f, 0.2120217f));

    terrainTypes.Add(10003);
    terrainPositions.Add(new Vector3(36.23085f, 66.87372f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0, 0.9748634f, 0.2228035f));

    terrainTypes.Add(10043);
    terrainPositions.Add(new Vector3(44.80034f, 50.02586f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.5224311f, 0.8526816f));

    terrainTypes.Add(10054);
    terrainPositions.Add(new Vector3(-4.304718f, 60.48961f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.06636307f, 0.9977955f));

    terrainTypes.Add(10057);
    terrainPositions.Add(new Vector3(49.68098f, 45.07535f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.2532212f, 0.9674084f));

    terrainTypes.Add(10067);
    terrainPositions.Add(new Vector3(39.80339f, 63.1426f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.1484287f, 0.9889231f));

    terrainTypes.Add(10068);
    terrainPositions.Add(new Vector3(42.03609f, 65.10641f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0f, 1f));

    terrainTypes.Add(10084);
    terrainPositions.Add(new Vector3(90.55514f, 15.47646f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.9042063f, 0.4270961f));

    terrainTypes.Add(10061);
    terrainPositions.Add(new Vector3(55.39222f, 22.5965f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0f, 1f));

    terrainTypes.Add(10061);
    terrainPositions.Add(new Vector3(57.55778f, 19.4466f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.995299f, 0.09684958f));

    terrainTypes.Add(10050);
    terrainPositions.Add(new Vector3(69.58295f, 63.92449f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.696594f, 0.7174656f));

    terrainTypes.Add(10050);
    terrainPositions.Add(new Vector3(72.18684f, 51.13614f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.8686343f, 0.4954539f));

    terrainTypes.Add(10053);
    terrainPositions.Add(new Vector3(65.93175f, 80.38053f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0, -0.451405f, 0.8923192f));

    terrainTypes.Add(10054);
    terrainPositions.Add(new Vector3(53.7622f, 91.3859f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.1385012f, 0.9903623f));

    terrainTypes.Add(10064);
    terrainPositions.Add(new Vector3(51.86692f, 97.22185f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0f, 1f));

    terrainTypes.Add(10065);
    terrainPositions.Add(new Vector3(58.52864f, 86.84591f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.3506026f, 0.9365243f));

    terrainTypes.Add(10001);
    terrainPositions.Add(new Vector3(34.40804f, 93.94046f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0f, 1f));

    terrainTypes.Add(10006);
    terrainPositions.Add(new Vector3(15.39632f, 100.9344f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.4160796f, 0.9093282f));

    terrainTypes.Add(10012);
    terrainPositions.Add(new Vector3(9.346308f, 117.2254f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.4688668f, 0.8832689f));

    terrainTypes.Add(10015);
    terrainPositions.Add(new Vector3(2.031054f, 123.9479f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.1133697f, 0.9935529f));

    terrainTypes.Add(10016);
    terrainPositions.Add(new Vector3(-35.14331f, 85.86421f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.3973849f, 0.917652f));

    terrainTypes.Add(10044);
    terrainPositions.Add(new Vector3(-14.91202f, 84.64328f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.99821f, 0.05980731f));

    terrainTypes.Add(10059);
    terrainPositions.Add(new Vector3(8.828091f, 97.77763f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.9089057f, 0.4170018f));

    terrainTypes.Add(10062);
    terrainPositions.Add(new Vector3(-3.172479f, 88.99324f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.5106646f, 0.85978f));

    // Type 10062 appears for the second block in a row but far from the previous one ((16.67905,
    // 20.04705) against (-3.172479, 88.99324)), so consecutive blocks need not be neighbours in
    // the level.
    terrainTypes.Add(10062);
    terrainPositions.Add(new Vector3(16.67905f, 20.04705f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.9767245f, 0.2144978f));

    terrainTypes.Add(10065);
    terrainPositions.Add(new Vector3(16.60218f, 29.76187f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.7391856f, 0.6735017f));

    terrainTypes.Add(10069);
    terrainPositions.Add(new Vector3(12.07448f, 37.24696f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.03494069f, 0.9993894f));

    terrainTypes.Add(10068);
    terrainPositions.Add(new Vector3(14.87791f, 15.24587f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.7382119f, 0.6745689f));

    terrainTypes.Add(10064);
    terrainPositions.Add(new Vector3(62.97167f, 25.26366f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0f, 1f));

    terrainTypes.Add(10066);
    terrainPositions.Add(new Vector3(-25.14435f, 92.2321f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.7377889f, 0.6750315f));

    terrainTypes.Add(10065);
    terrainPositions.Add(new Vector3(-26.30992f, 98.96516f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.8155476f, 0.5786899f));

    terrainTypes.Add(10029);
    terrainPositions.Add(new Vector3(36.20844f, 148.7876f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.5043613f, 0.8634928f));

    terrainTypes.Add(10030);
    terrainPositions.Add(new Vector3(49.29407f, 134.9533f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.1298376f, 0.9915353f));

    terrainTypes.Add(10031);
    terrainPositions.Add(new Vector3(62.85545f, 140.0658f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.3024393f, 0.9531687f));

    terrainTypes.Add(10040);
    terrainPositions.Add(new Vector3(100.472f, 44.55289f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.4171178f, 0.9088525f));

    terrainTypes.Add(10035);
    terrainPositions.Add(new Vector3(96.90844f, 53.46192f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.3579001f, 0.9337599f));

    terrainTypes.Add(10035);
    terrainPositions.Add(new Vector3(89.83426f, 89.11266f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.5947898f, 0.8038813f));

    terrainTypes.Add(10032);
    terrainPositions.Add(new Vector3(93.89497f, 69.64926f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.4923387f, 0.8704038f));

    terrainTypes.Add(10042);
    terrainPositions.Add(new Vector3(26.32402f, 69.81973f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0, 0f, 1f));

    terrainTypes.Add(10058);
    terrainPositions.Add(new Vector3(-2.334158f, 102.0761f, GameEngine.m_terrainPositionZ));
    // Here w is negative. A quaternion and its negation describe the same rotation, so (0, 0,
    // 0.3386281, -0.9409204) acts like (0, 0, -0.3386281, 0.9409204). That gives a half-angle of
    // about 19.8 degrees and a turn of roughly -39.6 degrees.
    terrainRotations.Add(new Quaternion(0, 0 ,0.3386281f , -0.9409204f));

    terrainTypes.Add(10027);
    terrainPositions.Add(new Vector3(-32.34264f, 133.3848f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0f, 1f));

    terrainTypes.Add(10025);
    terrainPositions.Add(new Vector3(-11.46103f, 139.556f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.335823f, 0.9419252f));

    terrainTypes.Add(10062);
    terrainPositions.Add(new Vector3(-6.105986f, 139.4578f, GameEngine.m_terrainPositionZ));
    // w is negative again. Negating gives (0, 0, -0.9504806, 0.310784), a half-angle of about 71.9
    // degrees, so this piece turns roughly -143.8 degrees.
    terrainRotations.Add(new Quaternion(0, 0 ,0.9504806f, -0.310784f));

    terrainTypes.Add(10062);
    terrainPositions.Add(new Vector3(-11.97824f, 133.5985f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.8465344f, 0.532334f));

    terrainTypes.Add(10066);
    terrainPositions.Add(new Vector3(-7.867979f, 126.6885f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.8031325f, 0.5958006f));

    terrainTypes.Add(10067);
    terrainPositions.Add(new Vector3(-15.28081f, 123.089f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.2482194f, 0.9687039f));

    terrainTypes.Add(10068);
    terrainPositions.Add(new Vector3(-7.298229f, 150.366f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0f, 1f));

    terrainTypes.Add(10072);
    terrainPositions.Add(new Vector3(13.80806f, 136.7346f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.7970059f, 0.6039715f));

    terrainTypes.Add(10059);
    terrainPositions.Add(new Vector3(8.80668f, 154.1407f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.9755248f, 0.2198895f));

    terrainTypes.Add(10060);
    terrainPositions.Add(new Vector3(8.431372f, 163.9384f, GameEngine.m_terrainPositionZ));
    // Both z and w are negative. Negating both gives z = 0.998843 and w = 0.04809174, a half-angle
    // near 87.2 degrees and a turn of about +174.5 degrees.
    terrainRotations.Add(new Quaternion(0, 0 ,-0.998843f, -0.04809174f));

    terrainTypes.Add(10012);
    terrainPositions.Add(new Vector3(86.00716f, 107.0019f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.512253f, 0.8588346f));

    terrainTypes.Add(10044);
    terrainPositions.Add(new Vector3(88.38172f, 125.3393f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.6861699f, 0.7274414f));

    terrainTypes.Add(10028);
    terrainPositions.Add(new Vector3(87.80511f, 128.7655f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.1499269f, 0.9886971f));

    terrainTypes.Add(10061);
    terrainPositions.Add(new Vector3(73.71373f, 135.3598f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.9051901f, 0.4250071f));

    terrainTypes.Add(10060);
    terrainPositions.Add(new Vector3(83.82462f, 124.0175f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.8914822f, 0.4530558f));

    terrainTypes.Add(10064);
    terrainPositions.Add(new Vector3(81.65575f, 134.8909f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.2124101f, 0.9771807f));

    terrainTypes.Add(10065);
    terrainPositions.Add(new Vector3(83.92802f, 141.4918f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.3170554f, 0.9484071f));

    terrainTypes.Add(10080);
    terrainPositions.Add(new Vector3(73.23648f, 150.7632f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.02294727f, 0.9997367f));

    terrainTypes.Add(10023);
    terrainPositions.Add(new Vector3(-50.50973f, 147.6854f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.5007052f, 0.8656179f));

    terrainTypes.Add(10083);
    terrainPositions.Add(new Vector3(43.06266f, 166.8129f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0f, 1f));

    terrainTypes.Add(10043);
    terrainPositions.Add(new Vector3(-23.79312f, 173.6888f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.7789573f, 0.627077f));

    terrainTypes.Add(10031);
    terrainPositions.Add(new Vector3(-55.91417f, 167.9942f, GameEngine.m_terrainPositionZ));
    // z and w are almost equal in size, so the half-angle is close to 45 degrees. w = 0.7079956
    // gives about 44.9 degrees, so the piece turns roughly -89.9 degrees, nearly a negative
    // quarter turn.
    terrainRotations.Add(new Quaternion(0, 0 ,-0.7062168f, 0.7079956f));

    terrainTypes.Add(10025);
    terrainPositions.Add(new Vector3(-51.67527f, 189.2504f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.85064f, 0.5257487f));

    terrainTypes.Add(10044);
    terrainPositions.Add(new Vector3(-38.99279f, 205.0222f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.5134009f, 0.8581489f));

    terrainTypes.Add(10054);
    terrainPositions.Add(new Vector3(-12.45588f, 207.3325f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.5637475f, 0.8259472f));

    terrainTypes.Add(10056);
    terrainPositions.Add(new Vector3(-17.20434f, 194.9177f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.730746f, 0.6826496f));

    terrainTypes.Add(10059);
    terrainPositions.Add(new Vector3(24.51749f, 171.8013f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.9987667f, 0.04965024f));

    terrainTypes.Add(10067);
    terrainPositions.Add(new Vector3(-24.55794f, 182.3319f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.02039659f, 0.999792f));

    terrainTypes.Add(10056);
    terrainPositions.Add(new Vector3(-14.46611f, 177.0626f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.9554211f, 0.2952465f));

    terrainTypes.Add(10053);
    terrainPositions.Add(new Vector3(-14.84694f, 171.2558f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.9176888f, 0.3972999f));

    terrainTypes.Add(10052);
    terrainPositions.Add(new Vector3(-1.148251f, 179.9428f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0f, 1f));

    terrainTypes.Add(10058);
    terrainPositions.Add(new Vector3(7.969578f, 179.3154f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.2889411f, 0.9573469f));

    terrainTypes.Add(10043);
    terrainPositions.Add(new Vector3(21.6424f, 177.6584f, GameEngine.m_terrainPositionZ));
    // As with the other negative-w entries, negate to read it: z = 0.9630186 and w = 0.269435 give
    // a half-angle of about 74.4 degrees and a turn near +148.7 degrees.
    terrainRotations.Add(new Quaternion(0, 0 ,-0.9630186f, -0.269435f));

    terrainTypes.Add(10049);
    terrainPositions.Add(new Vector3(-23.19615f, 182.5759f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.3798447f, 0.9250503f));

    // This block repeats type 10049 from the block above, about 7.9 units further along X at
    // nearly the same Y (182.5145 against 182.5759), so placing one type close to itself is normal
    // input here.
    terrainTypes.Add(10049);
    terrainPositions.Add(new Vector3(-15.3246f, 182.5145f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.9808212f, 0.1949097f));

    terrainTypes.Add(10047);
    terrainPositions.Add(new Vector3(71.40631f, 123.2453f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.1698024f, 0.9854782f));

    terrainTypes.Add(10056);
    terrainPositions.Add(new Vector3(67.81103f, 123.3893f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.4288473f, 0.903377f));

    terrainTypes.Add(10058);
    terrainPositions.Add(new Vector3(51.44624f, 137.9227f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.7739215f, 0.6332815f));

    terrainTypes.Add(10064);
    terrainPositions.Add(new Vector3(66.13471f, 128.1636f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.09936403f, 0.9950511f));

    terrainTypes.Add(10067);
    terrainPositions.Add(new Vector3(-9.540583f, 147.7188f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0f, 1f));

    terrainTypes.Add(10081);
    terrainPositions.Add(new Vector3(49.83521f, 200.4398f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0f, 1f));

    terrainTypes.Add(10056);
    terrainPositions.Add(new Vector3(7.150054f, 138.1148f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.2069943f, 0.9783422f));

    terrainTypes.Add(10062);
    terrainPositions.Add(new Vector3(6.510524f, 149.8958f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.8551437f, 0.5183911f));

    terrainTypes.Add(10062);
    terrainPositions.Add(new Vector3(-14.09309f, 131.2521f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.4868242f, 0.8735f));

    terrainTypes.Add(10058);
    terrainPositions.Add(new Vector3(85.80266f, 167.4539f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.7747433f, 0.6322761f));

    terrainTypes.Add(10059);
    terrainPositions.Add(new Vector3(89.98991f, 163.3894f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.5250736f, 0.8510568f));

    terrainTypes.Add(10054);
    terrainPositions.Add(new Vector3(94.21886f, 144.0254f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.6979584f, 0.7161383f));

    terrainTypes.Add(10064);
    terrainPositions.Add(new Vector3(93.46075f, 167.9178f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.3227317f, 0.9464905f));

    terrainTypes.Add(10018);
    terrainPositions.Add(new Vector3(-47.5051f, 39.51247f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.05786878f, 0.9983243f));

    terrainTypes.Add(10017);
    terrainPositions.Add(new Vector3(-48.32108f, 59.42511f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.663069f, 0.7485583f));

    terrainTypes.Add(10044);
    terrainPositions.Add(new Vector3(-37.48824f, 75.86366f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.5244676f, 0.8514304f));

    terrainTypes.Add(10035);
    terrainPositions.Add(new Vector3(-47.82719f, 104.6981f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.5345066f, 0.8451644f));

    terrainTypes.Add(10043);
    terrainPositions.Add(new Vector3(-41.59151f, 125.6286f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.4681234f, 0.8836631f));

    terrainTypes.Add(10032);
    terrainPositions.Add(new Vector3(-20.71993f, 5.160325f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.5751929f, 0.8180178f));

    terrainTypes.Add(10010);
    terrainPositions.Add(new Vector3(-15.66234f, -14.96731f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.4773842f, 0.8786947f));

    terrainTypes.Add(10059);
    terrainPositions.Add(new Vector3(-2.657029f, -24.14083f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.3443305f, 0.9388485f));

    terrainTypes.Add(10064);
    terrainPositions.Add(new Vector3(23.49627f, 21.6094f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0f, 1f));

    terrainTypes.Add(10030);
    terrainPositions.Add(new Vector3(-38.84823f, 226.4818f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.8622494f, 0.506484f));

    terrainTypes.Add(10031);
    terrainPositions.Add(new Vector3(-23.00698f, 231.2103f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.0613284f, 0.9981177f));

    terrainTypes.Add(10044);
    terrainPositions.Add(new Vector3(-5.608502f, 233.652f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.9987801f, 0.04938056f));

    terrainTypes.Add(10032);
    terrainPositions.Add(new Vector3(11.42359f, 229.3096f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.2530846f, 0.9674442f));

    terrainTypes.Add(10034);
    terrainPositions.Add(new Vector3(29.62822f, 223.1792f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0f, 1f));

    terrainTypes.Add(10040);
    terrainPositions.Add(new Vector3(11.97593f, 221.8234f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.6295894f, 0.776928f));

    terrainTypes.Add(10040);
    terrainPositions.Add(new Vector3(-11.932f, 193.0973f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.9896909f, 0.1432201f));

    terrainTypes.Add(10058);
    terrainPositions.Add(new Vector3(-8.536967f, 198.2216f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.7402116f, 0.6723741f));

    terrainTypes.Add(10059);
    terrainPositions.Add(new Vector3(28.5218f, 217.4355f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.8252581f, 0.5647557f));

    terrainTypes.Add(10058);
    terrainPositions.Add(new Vector3(24.72381f, 211.3778f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.7736511f, 0.6336119f));

    terrainTypes.Add(10059);
    terrainPositions.Add(new Vector3(18.16654f, 210.8676f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.9486023f, 0.3164708f));

    terrainTypes.Add(10059);
    terrainPositions.Add(new Vector3(2.079466f, 189.8867f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,-0.6099084f, 0.792472f));

    terrainTypes.Add(10057);
    terrainPositions.Add(new Vector3(10.23979f, 103.3069f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0f, 1f));

    terrainTypes.Add(10041);
    terrainPositions.Add(new Vector3(27.66632f, 198.8342f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.9378593f, 0.3470159f));

    terrainTypes.Add(10050);
    terrainPositions.Add(new Vector3(41.13698f, 197.5216f, GameEngine.m_terrainPositionZ));
    terrainRotations.Add(new Quaternion(0, 0 ,0.1095629f, 0.9939799f));

    //  copy to level system
    levelSystem.m_terrainTypes.Add(terrainTypes);
    // List.Add stores a reference to each local list, not a copy of its contents, so levelSystem
    // now holds the very lists built above. All three go in at the same outer index, which is what
    // lets type i, position i and rotation i be read together for this level.
    levelSystem.m_terrainPositions.Add(terrainPositions);
    levelSystem.m_terrainRotations.Add(terrainRotations);

    //===================================================================
    //  The bio settings
    //===================================================================
    //  the prime type of bio
    List<int> bioPrimaryTypes = new List<int>();	
    //  the position of each bio
    List<Vector3> bioPositions = new List<Vector3>();		
    //  the rotation of each bio
    List<Quaternion> bioRotations = new List<Quaternion>();
    
    // Bios follow the same three-parallel-list pattern as terrain. This level has five, and each
    // one has a different primary type.
    bioPrimaryTypes.Add(8000);
    // Bios take their depth from GameEngine.m_bioPositionZ, a separate constant from the terrain
    // one, so the bio layer's Z can differ from the terrain plane.
    bioPositions.Add(new Vector3(41.8447f, 9.563573f, GameEngine.m_bioPositionZ));
    // The int literals in (0, 0, 0, 1) are converted to float by C#, so this is the same identity
    // rotation as (0, 0, 0, 1f) used elsewhere.
    bioRotations.Add(new Quaternion(0, 0, 0, 1));

    bioPrimaryTypes.Add(8002);
    bioPositions.Add(new Vector3(51.48789f, 47.03143f, GameEngine.m_bioPositionZ));
    // z = -0.2615336 and w = 0.9651944 give a half-angle of about 15.2 degrees, so this bio is
    // turned about -30.3 degrees.
    bioRotations.Add(new Quaternion(0, 0, -0.2615336f, 0.9651944f));
    
    bioPrimaryTypes.Add(8004);
    bioPositions.Add(new Vector3(21.54637f, 71.39736f, GameEngine.m_bioPositionZ));
    bioRotations.Add(new Quaternion(0, 0, 0, 1f));

    bioPrimaryTypes.Add(8005);
    bioPositions.Add(new Vector3(-2.707417f, 150.6087f, GameEngine.m_bioPositionZ));
    bioRotations.Add(new Quaternion(0, 0, 0, 1));

    bioPrimaryTypes.Add(8003);
    bioPositions.Add(new Vector3(56.74707f, 214.3427f, GameEngine.m_bioPositionZ));
    // This is a slight turn: w = 0.99757 gives a half-angle near 4 degrees, about -8 degrees
    // overall.
    bioRotations.Add(new Quaternion(0, 0, -0.06967103f, 0.99757f));

    //  copy to level system
    levelSystem.m_bioPrimaryTypes.Add(bioPrimaryTypes);
    // The bio lists land at the same outer index as this level's terrain lists, because every
    // outer list has grown by exactly one per call up to this point.
    levelSystem.m_bioPositions.Add(bioPositions);
    levelSystem.m_bioRotations.Add(bioRotations);

    //===================================================================
    //  The platform settings
    //===================================================================
    //  the platform type
    List<int> platformTypes = new List<int>();		
    //  the position of each platform
    List<Vector3> platformPositions = new List<Vector3>();
    //  the rotation of each platform
    List<Quaternion> platformRotations = new List<Quaternion>();
    
    // Platforms use the same three-list pattern. Five are placed, and type 9502 is used twice,
    // here and in the last block. Their Z also comes from GameEngine.m_bioPositionZ, so platforms
    // and bios share one depth.
    platformTypes.Add(9502);
    platformPositions.Add(new Vector3(26.92757f, 19.42683f, GameEngine.m_bioPositionZ));
    platformRotations.Add(new Quaternion(0, 0, 0, 1));
    
    platformTypes.Add(9102);
    platformPositions.Add(new Vector3(-27.13093f, 44.98531f, GameEngine.m_bioPositionZ));
    // w = 0.997701 gives a half-angle of about 3.9 degrees, so this platform is tilted about -7.8
    // degrees.
    platformRotations.Add(new Quaternion(0, 0, -0.0677698f, 0.997701f));
    
    platformTypes.Add(9103);
    platformPositions.Add(new Vector3(36.27114f, 105.3982f, GameEngine.m_bioPositionZ));
    platformRotations.Add(new Quaternion(0, 0, 0, 1f));
    
    platformTypes.Add(9100);
    platformPositions.Add(new Vector3(-28.06587f, 148.9184f, GameEngine.m_bioPositionZ));
    platformRotations.Add(new Quaternion(0, 0, 0f, 1f));
    
    platformTypes.Add(9502);
    platformPositions.Add(new Vector3(-20.21684f, 187.1244f, GameEngine.m_bioPositionZ));
    platformRotations.Add(new Quaternion(0, 0, 0, 1f));
    
    // The three platform Adds must stay together for the same reason as terrain and bio. Skipping
    // one would leave its outer list one entry shorter than the others and shift every later
    // level's entry in that list.
    levelSystem.m_platformTypes.Add(platformTypes);
    levelSystem.m_platformPositions.Add(platformPositions);
    levelSystem.m_platformRotations.Add(platformRotations);

    //===================================================================
    //  The rescued object settings
    //  We do not specify the type of each rescued object. So they are
    //  same type each other.
    //===================================================================
    //  the position of each rescue object
    List<Vector3> rescuePositions = new List<Vector3>();	
    //  the rotation of each rescue object
    List<Quaternion> rescueRotations = new List<Quaternion>();
    
    //  the rescue object No.0
    rescuePositions.Add(new Vector3(48.57894f, -0.6165544f, GameEngine.m_rescuePositionZ));
    // Rescue objects have only positions and rotations, so their count is the length of these two
    // lists, five here. Both lists need one Add per object, or index k would pair one object's
    // position with another's rotation. Their Z comes from GameEngine.m_rescuePositionZ.
    rescueRotations.Add(new Quaternion(0, 0, 0, 1));
    
    // the rescue object No.1
    rescuePositions.Add(new Vector3(77.61449f, 12.05199f, GameEngine.m_rescuePositionZ));
    rescueRotations.Add(new Quaternion(0, 0, 0, 1));
    
    //  the rescue object No.2
    rescuePositions.Add(new Vector3(48.30896f, 63.39359f, GameEngine.m_rescuePositionZ));
    // No.2 is the only rescue object that is turned: w = 0.9789299 gives a half-angle near 11.8
    // degrees, so it turns about -23.6 degrees.
    rescueRotations.Add(new Quaternion(0, 0, -0.2041969f, 0.9789299f));
    
    //  the rescue object No.3
    rescuePositions.Add(new Vector3(3.392971f, 102.7882f, GameEngine.m_rescuePositionZ));
    rescueRotations.Add(new Quaternion(0, 0, 0, 1f));
    
    //  the rescue object No.4
    rescuePositions.Add(new Vector3(53.41893f, 214.918f, GameEngine.m_rescuePositionZ));
    // No.4 at (53.41893, 214.918) lies about 3.4 units from the 8003 bio at (56.74707, 214.3427),
    // with dX ≈ 3.33 and dY ≈ 0.58.
    rescueRotations.Add(new Quaternion(0, 0, 0, 1));
    
    //  Copy the rescue object list to level system
    levelSystem.m_rescuePositions.Add(rescuePositions);
    // After the rescue lists, the method appends one value each for the countdown flag (true), the
    // weather (100) and the missions-completed flag (false). That finishes the set, so every
    // per-level list on levelSystem has grown by exactly one entry for this level.
    levelSystem.m_rescueRotations.Add(rescueRotations);

    //===================================================================
    //  The weather settings
    //===================================================================
    //  the count down settings
    levelSystem.m_countDownSimulation.Add(true);
    //  the weather
    levelSystem.m_weathers.Add(100);
    //  the missions completed flag
    levelSystem.m_bMissionsCompleted.Add(false);
  }
}
