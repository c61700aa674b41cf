/*
 * Drives the sky, weather particles, wrapping of tracked animal objects and ambient sound for the
 * scene. loadResources copies four values from each of six sky materials into parallel lists keyed
 * by environment codes, and must run before Init, which sets up the height bands and applies the
 * sunny sky. Each Update call wraps tracked objects inside a fixed box, rolls for ambient sounds
 * on a countdown and spawns rain or snow when needed. Every fifth call it also blends the shared
 * skybox material between two environments by camera height. changeWeather and changeEnvironment
 * set m_current_weather and m_current_environment, which Update compares to decide when to switch.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnvironmentSystem
{
	/// <summary>
	/// Environment codes. The six sky values double as weather codes for m_current_weather and as
	/// the keys stored in m_environments, whose position selects the entry in the parameter lists.
	/// </summary>
	public const int ENVIRONMENT_SUNNY = 100;
	public const int ENVIRONMENT_SUNSET = 200;
	public const int ENVIRONMENT_RAINY = 300;
	public const int ENVIRONMENT_SNOW = 400;
	public const int ENVIRONMENT_IONOSPHERE = 4000;
	public const int ENVIRONMENT_OUTERSPACE = 5000;

	/// <summary>
	/// Sound codes passed to playEnvironmentSoundFX; variants of one sound differ by 100.
	/// </summary>
	public const int ENVIRONMENT_EFFECTS_WHALE_1 = 10000;
	public const int ENVIRONMENT_EFFECTS_WHALE_2 = 10100;
	public const int ENVIRONMENT_EFFECTS_WHALE_3 = 10200;

	public const int ENVIRONMENT_EFFECTS_HARBOR_1 = 11000;
	public const int ENVIRONMENT_EFFECTS_HARBOR_2 = 11100;

	public const int ENVIRONMENT_EFFECTS_DOG_1 = 12000;
	public const int ENVIRONMENT_EFFECTS_DOG_2 = 12100;

	public const int ENVIRONMENT_EFFECTS_CAT_1 = 12500;
	public const int ENVIRONMENT_EFFECTS_CAT_2 = 12600;

	public const int ENVIRONMENT_EFFECTS_CAR_1 = 13000;
	public const int ENVIRONMENT_EFFECTS_CAR_2 = 13100;
	public const int ENVIRONMENT_EFFECTS_CAR_3 = 13200;

	public const int ENVIRONMENT_EFFECTS_CITY_1 = 14000;
	public const int ENVIRONMENT_EFFECTS_CITY_2 = 14100;
	public const int ENVIRONMENT_EFFECTS_CITY_3 = 14200;

	public const int ENVIRONMENT_EFFECTS_THUNDER_1 = 15000;
	public const int ENVIRONMENT_EFFECTS_THUNDER_2 = 15100;
	public const int ENVIRONMENT_EFFECTS_THUNDER_3 = 15200;

	public const int ENVIRONMENT_EFFECTS_ALARM_1 = 16000;
	public const int ENVIRONMENT_EFFECTS_ALARM_2 = 16100;

	public const int ENVIRONMENT_EFFECTS_WAVE_1 = 17000;
	public const int ENVIRONMENT_EFFECTS_WAVE_2 = 17100;
	public const int ENVIRONMENT_EFFECTS_WAVE_3 = 17200;
	public const int ENVIRONMENT_EFFECTS_WAVE_4 = 17300;

	public const int ENVIRONMENT_EFFECTS_AMBULANCE_1 = 18000;
	public const int ENVIRONMENT_EFFECTS_AMBULANCE_2 = 18100;

	public const int ENVIRONMENT_EFFECTS_MAYDAY_1 = 19000;
	public const int ENVIRONMENT_EFFECTS_MAYDAY_2 = 19100;
	public const int ENVIRONMENT_EFFECTS_MAYDAY_3 = 19200;

	public const int ENVIRONMENT_EFFECTS_HELP_1 = 20000;
	public const int ENVIRONMENT_EFFECTS_HELP_2 = 20100;
	public const int ENVIRONMENT_EFFECTS_HELP_3 = 20200;
	public const int ENVIRONMENT_EFFECTS_HELP_4 = 20300;

	public const int ENVIRONMENT_EFFECTS_PARK_1 = 22000;
	public const int ENVIRONMENT_EFFECTS_PARK_2 = 22100;
	public const int ENVIRONMENT_EFFECTS_PARK_3 = 22200;
	public const int ENVIRONMENT_EFFECTS_PARK_4 = 22300;
	public const int ENVIRONMENT_EFFECTS_PARK_5 = 22400;



	/// <summary>
	/// Runtime copy of the sunny sky material, installed as RenderSettings.skybox. Every change*
	/// method writes to it, so the loaded material asset itself is not altered.
	/// </summary>
	public Material m_skybox = null;
	/// <summary>
	/// Environment code whose parameters currently form the base end of the sky blend.
	/// </summary>
	public int m_current_environment = 0;
	/// <summary>
	/// Weather code. It decides the ground-band sky, which particle effect is spawned and whether
	/// thunder can be rolled.
	/// </summary>
	public int m_current_weather = 0;
	
	/// <summary>
	/// Box inside which UpdateAnimals wraps tracked objects; Init also uses MAXX as the lower
	/// height of the ionosphere band.
	/// </summary>
	public const float BOUNDING_BOX_MINX = -70.0f;
	public const float BOUNDING_BOX_MAXX = +120.0f;
	public const float BOUNDING_BOX_MINY = 0.0f;
	public const float BOUNDING_BOX_MAXY = 30.0f;
	public const float BOUNDING_BOX_MINZ = -100.0f;
	public const float BOUNDING_BOX_MAXZ = +100.0f;

	public Material m_skybox_current = null;
	public Material m_skybox_previous = null;

	/// <summary>
	/// Countdown of audio calls until the next ambient roll, and the length last chosen for it.
	/// </summary>
	public int m_environment_effects_timer = 0;
	public int m_environment_effects_duration = 0;

	// Parameters
	public List<Color> m_skyColors;
	/// <summary>
	/// With m_skyColors above, these are parallel lists filled by loadResources: entry i of each
	/// holds the parameter of the environment code m_environments[i].
	/// </summary>
	public List<Color> m_groundColors;
	public List<float> m_atmosphereThicknesses;
	public List<float> m_exposures;
	public List<int> m_environments;
	
	// Current Skybox Parameters
	public Color m_current_color_ground;
	/// <summary>
	/// With the ground color above, these are the parameters of m_current_environment, used as the
	/// blend's starting end at factor 0.
	/// </summary>
	public Color m_current_color_sky;
	public float m_current_atmosphereThickness;
	public float m_current_exposure;
	
	// Target Skybox Parameters
	public Color m_target_color_ground;
	/// <summary>
	/// Parameters of the target environment, reached at factor 1.
	/// </summary>
	public Color m_target_color_sky;
	public float m_target_atmosphereThickness;
	public float m_target_exposure;
	
	/// <summary>
	/// Height band of the ionosphere, set in Init to 120 and 300, plus the reciprocals of the two
	/// band heights that turn camera height into a 0 to 1 factor.
	/// </summary>
	public float m_ionosphere_minY;
	public float m_ionosphere_maxY;
	public float m_ionosphere_outerspace_factor;
	public float m_ground_ionosphere_factor;

	//Particle Effects
	public GameObject m_particleRain = null;
	/// <summary>
	/// Spawn points for rain and snow; the matching GameObjects stay null until
	/// UpdateParticleEffects spawns them.
	/// </summary>
	public Vector3 m_particleRainPosition;
	public GameObject m_particleSnow = null;
	public Vector3 m_particleSnowPosition;

	// Animals Effects
	public List<PhysicsObject> m_animalObjects;


	/// <summary>
	/// Number of Update calls between skybox recomputations; the timer counts down from it.
	/// </summary>
	public int m_transitionDuration = 5;
	public int m_transitionTimer = 0;


	public EnvironmentSystem () {

	}
	
	/// <summary>
	/// Must run before Init or any environment change, since those index the lists filled here.
	/// Each sky material is instantiated only to read its _SkyTint, _GroundColor,
	/// _AtmosphereThickness and _Exposure values; the copies are destroyed afterwards, so only the
	/// numbers remain.
	/// </summary>
	public void loadResources() {

		// 1- Sunny
		// 2- Sunset
		// 3- Rainy
		// 4- Snow
		// 5- Ionosphere
		// 6- Outerspace
		List<Material> environments = new List<Material>();

		m_environments = new List<int>();
		m_skyColors = new List<Color>();
		m_groundColors = new List<Color>();
		m_exposures = new List<float>();
		m_atmosphereThicknesses = new List<float>();

		// This copy starts as sunny and is the one material that all later sky changes write to.
		m_skybox = GameObject.Instantiate(Resources.Load("Materials/Sky_Sunny",typeof(Material))) as Material;
		RenderSettings.skybox = m_skybox;


		Material environment1 = GameObject.Instantiate(Resources.Load("Materials/Sky_Sunny", typeof(Material))) as Material;
		Material environment2 = GameObject.Instantiate(Resources.Load("Materials/Sky_Sunset", typeof(Material))) as Material;
		Material environment3 = GameObject.Instantiate(Resources.Load("Materials/Sky_Rainy", typeof(Material))) as Material;
		Material environment4 = GameObject.Instantiate(Resources.Load("Materials/Sky_Snow", typeof(Material))) as Material;

		Material environment5 = GameObject.Instantiate(Resources.Load("Materials/Sky_Ionosphere", typeof(Material))) as Material;
		Material environment6 = GameObject.Instantiate(Resources.Load("Materials/Sky_Outerspace", typeof(Material))) as Material;

		environments.Add(environment1);
		environments.Add(environment2);
		environments.Add(environment3);
		environments.Add(environment4);
		environments.Add(environment5);
		environments.Add(environment6);

		// Codes are added in the same order as the materials, so index i links a code, its
		// material and its parameter entries.
		m_environments.Add(ENVIRONMENT_SUNNY);
		m_environments.Add(ENVIRONMENT_SUNSET);
		m_environments.Add(ENVIRONMENT_RAINY);
		m_environments.Add(ENVIRONMENT_SNOW);
		m_environments.Add(ENVIRONMENT_IONOSPHERE);
		m_environments.Add(ENVIRONMENT_OUTERSPACE);

		for (int i = 0; i < environments.Count; i ++) {
			Material environment = environments[i];
			
			Color color_sky = environment.GetColor("_SkyTint");
			Color color_ground = environment.GetColor("_GroundColor");
			float atmosphereThickness = environment.GetFloat("_AtmosphereThickness");
			float exposure = environment.GetFloat("_Exposure");
			
			m_skyColors.Add(color_sky);
			m_groundColors.Add(color_ground);
			m_atmosphereThicknesses.Add(atmosphereThickness);
			m_exposures.Add(exposure);
		}
	
		for (int i = 0; i < environments.Count; i ++) {
			GameObject.Destroy(environments[i]);
		}

		environments.Clear();
	}
	
	/// <summary>
	/// Requires loadResources first. With minY 120 and maxY 300, the ground factor is 1/120 and the
	/// upper one 1/180, so a camera at y 60 and one at y 210 both give 0.5.
	/// </summary>
	public void Init() {
		m_ionosphere_minY = EnvironmentSystem.BOUNDING_BOX_MAXX;
		m_ionosphere_maxY = 300.0f;

		m_ground_ionosphere_factor = 1.0f/m_ionosphere_minY;
		m_ionosphere_outerspace_factor = 1.0f/(m_ionosphere_maxY - m_ionosphere_minY);

		m_current_color_sky = new Color();
		m_current_color_ground = new Color();
		
		m_particleRain = null;
		m_particleRainPosition = new Vector3(0,80,0);
		
		m_particleSnow = null;
		m_particleSnowPosition = new Vector3(24,80,0);

		m_environment_effects_duration = 0;
		m_environment_effects_timer = 0;


		// Animal Objects
		m_animalObjects = new List<PhysicsObject>();
	

		// Skybox coloring initialization
		m_transitionTimer = m_transitionDuration;

		// Starts in the sunny-to-ionosphere blend. When m_current_weather is 0, as on a fresh
		// instance, changeWeather destroys no particle object and then records sunny weather.
		changeEnvironment(ENVIRONMENT_SUNNY);
		setTargetEnvironment(ENVIRONMENT_IONOSPHERE);
		changeWeather(ENVIRONMENT_SUNNY);
	}

	/// <summary>
	/// Destroys only the particle object of the outgoing weather; UpdateParticleEffects spawns the
	/// new one when it is needed. The sky is not touched here: the next skybox tick with the camera
	/// below the ionosphere sees that m_current_environment differs from the weather and switches
	/// to it.
	/// </summary>
	public void changeWeather(int weatherEnvironment) {

		if (m_current_weather == ENVIRONMENT_RAINY) {
			GameObject.Destroy(m_particleRain);
			m_particleRain = null;
		}
		if (m_current_weather == ENVIRONMENT_SNOW) {
			GameObject.Destroy(m_particleSnow);
			m_particleSnow = null;
		}

		m_current_weather = weatherEnvironment;
	}
	/// <summary>
	/// Looks up the code's position in m_environments. An unknown code keeps index 0 and so applies
	/// the sunny parameters, while m_current_environment still records the unknown code. The four
	/// values become the blend's base and are written straight to the skybox.
	/// </summary>
	public void changeEnvironment(int environment) {

		int environmentIndex = 0;
		for (int i = 0; i < m_environments.Count; i ++) {
				if (m_environments[i] == environment) {
						environmentIndex = i;
						break;
				}
		}


		//-----------------------------------
		// UPDATE ENVIRONMENT
		//-----------------------------------
		m_current_environment = environment;



		//-----------------------------------
		// UPDATE SKYBOX SHADER
		//-----------------------------------
		m_current_exposure = m_exposures[environmentIndex];
		m_current_color_sky = m_skyColors[environmentIndex];
		m_current_color_ground = m_groundColors[environmentIndex];
		m_current_atmosphereThickness = m_atmosphereThicknesses[environmentIndex];

		changeExposure(m_current_exposure);
		changeSkyColor(m_current_color_sky);
		changeGroundColor(m_current_color_ground);
		changeAtmosphereThickness(m_current_atmosphereThickness);
	}

	//=============================================================================
	// CHANGE SKYBOX PROPERTIES
	//=============================================================================
	public void changeExposure(float exposure) {
		// These four setters write shader properties by name on whatever material
		// RenderSettings.skybox holds, which is the copy installed in loadResources.
		RenderSettings.skybox.SetFloat("_Exposure",exposure);
	}

	public void changeSkyColor(Color color) {
		RenderSettings.skybox.SetColor("_SkyTint",color);
	}
	
	public void changeGroundColor(Color color) {
		RenderSettings.skybox.SetColor("_GroundColor",color);
	}
	
	public void changeAtmosphereThickness(float thickness) {
		RenderSettings.skybox.SetFloat("_AtmosphereThickness",thickness);
	}

	/// <summary>
	/// Same lookup as changeEnvironment, including the fallback to index 0, but it only stores the
	/// values as the blend's far end; nothing reaches the skybox until Update blends.
	/// </summary>
	public void setTargetEnvironment(int environment) {

		int environmentIndex = 0;
		for (int i = 0; i < m_environments.Count; i ++) {
			if (m_environments[i] == environment) {
				environmentIndex = i;
				break;
			}
		}

		
		
		//-----------------------------------
		// UPDATE SKYBOX SHADER
		//-----------------------------------
		m_target_exposure = m_exposures[environmentIndex];
		m_target_color_sky = m_skyColors[environmentIndex];
		m_target_color_ground = m_groundColors[environmentIndex];
		m_target_atmosphereThickness = m_atmosphereThicknesses[environmentIndex];
	}

	//=============================================================================
	// ANIMAL OBJECTS
	//=============================================================================
	public void addAnimals(int primaryType, Vector3 position, Vector3 scale) {

		// The prefab comes from GameEngine by type code. The instance must carry a PhysicsObject
		// component, which is initialized with that type and fixed launch values, then tracked for
		// wrapping and later destruction.
		GameObject animalPrefab = GameEngine.getObjectPrefabByType(primaryType);
		GameObject animalObject        = GameObject.Instantiate(animalPrefab); 
		
		animalObject.transform.position   = position;
		animalObject.transform.localScale = scale;

		Vector3 launchDirection = Vector3.zero;
		int engines = 2;
		int type    = 0;
		animalObject.GetComponent<PhysicsObject>().Init(primaryType,engines,type,launchDirection,15,0);
		m_animalObjects.Add(animalObject.GetComponent<PhysicsObject>());
	}

	public void destroyAllAnimals() {
		// Destroy receives the GameObject that owns each PhysicsObject component.
		for (int i = 0; i < m_animalObjects.Count; i ++) {
			GameObject.Destroy(m_animalObjects[i].gameObject);
		}
		// Clearing after the loop drops the references to components whose GameObjects are now
		// scheduled for destruction.
		m_animalObjects.Clear();
	}
	
	/// <summary>
	/// Destroys and untracks only the first entry whose GameObject matches; an object that is not
	/// tracked is left alone and not destroyed. The break also stops the loop once RemoveAt has
	/// shifted the indices.
	/// </summary>
	public void removeAnimal(GameObject animal) {
		for (int i = 0; i < m_animalObjects.Count; i ++) {
			if (m_animalObjects[i].gameObject == animal) {
				GameObject.Destroy(animal);
				m_animalObjects.RemoveAt(i);
				break;
			}
		}
	}
	
	/// <summary>
	/// Wraps each tracked object to the opposite face of the box in x and y and leaves z untouched.
	/// Example: x -71 becomes 120 and y 31 becomes 0, while a point exactly on a bound stays where
	/// it is.
	/// </summary>
	public void UpdateAnimals() {
	
		// Wrap positions are computed into a local copy and then written back to the transform.
		for (int i = 0; i < m_animalObjects.Count; i ++) {
		
			Vector3 objectPos = m_animalObjects[i].transform.position;
		
			if (objectPos.x < EnvironmentSystem.BOUNDING_BOX_MINX) {
		 		objectPos = new Vector3(EnvironmentSystem.BOUNDING_BOX_MAXX,objectPos.y,objectPos.z);
			}
			if (objectPos.x > EnvironmentSystem.BOUNDING_BOX_MAXX) {
				objectPos = new Vector3(EnvironmentSystem.BOUNDING_BOX_MINX,objectPos.y,objectPos.z);
			}
			
			if (objectPos.y < EnvironmentSystem.BOUNDING_BOX_MINY) {
				objectPos = new Vector3(objectPos.x,EnvironmentSystem.BOUNDING_BOX_MAXY,objectPos.z);
			}
			if (objectPos.y > EnvironmentSystem.BOUNDING_BOX_MAXY) {
				objectPos = new Vector3(objectPos.x,EnvironmentSystem.BOUNDING_BOX_MINY,objectPos.z);
			}
			m_animalObjects[i].transform.position = objectPos;
		}
		
	}

	//=============================================================================
	// PARTICLE EFFECTS
	//=============================================================================
	public void UpdateParticleEffects() {
		// Spawns at most one rain or snow object, and only while none is held. changeWeather nulls
		// the field when it destroys the object, so a later weather of the same kind spawns again.
		if (m_current_weather == ENVIRONMENT_RAINY)
		{
			if (m_particleRain == null)
				m_particleRain = GameEngine.m_particleSystem.spawnRain(m_particleRainPosition);
		}
		else if (m_current_weather == ENVIRONMENT_SNOW)
		{
			if (m_particleSnow == null)
				m_particleSnow = GameEngine.m_particleSystem.spawnSnow(m_particleSnowPosition);
		}
	}

	//=============================================================================
	// ENVIRONMENT AUDIOEFFECTS
	//=============================================================================
	public void UpdateEnvironmentAudioEffects() {

		//------------------------------------
		// ONLY UPDATE IN DESIGN & SIM
		//------------------------------------
		if (GameEngine.m_stateMachine.m_currentState != GameEngine.m_stateDesignMode &&
		    GameEngine.m_stateMachine.m_currentState != GameEngine.m_stateRunSimulation)
			return;
		
		// Read before the countdown because the dog, cat and world branches use them to index the
		// world-level data.
		int world = GameEngine.m_worldLevelSystem.m_currentWorld;
		int level = GameEngine.m_worldLevelSystem.m_currentLevel;

		// One roll per countdown: the timer drops by one per call and, at zero, is refilled before
		// any sound is chosen. Even a roll that plays nothing waits a full duration.
		if (m_environment_effects_timer > 0) {
			m_environment_effects_timer --;
			return;
		}

		// Random.Range with ints excludes the maximum, so the wait is 420 to 599 calls.
		m_environment_effects_duration = UnityEngine.Random.Range (7*60,10*60);
		m_environment_effects_timer = m_environment_effects_duration;

		// Values 0 to 24: 0 to 3 play a help message (4 in 25), 4 and 5 try a dog, 6 and 7 try a
		// cat, and 8 to 24 go on to the wave roll.
		int randInt = UnityEngine.Random.Range (0,25);

		//-----------------------------------
		// HELP MESSAGES
		//-----------------------------------
		if (randInt == 0) {
			GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_HELP_1);
			return;
		}
		else if (randInt == 1) {
			GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_HELP_2);
			return;
		}
		else if (randInt == 2) {
			GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_HELP_3);
			return;
		}
		else if (randInt == 3) {
			GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_HELP_4);
			return;
		}

		//-----------------------------------
		// DOG ANIMAL EFFECT
		//-----------------------------------
		else if (randInt == 4 || randInt == 5)
		{
			// Searches the current level's type list for code 8005. When it is absent, the method
			// continues to the wave roll below instead of returning.
			bool existsDog = false;
			for (int i = 0; i < GameEngine.m_worldLevelSystem.m_worldLevels[world].m_bioPrimaryTypes[level].Count; i++)
			{
				if (GameEngine.m_worldLevelSystem.m_worldLevels[world].m_bioPrimaryTypes[level][i] == 8005)
				{
					existsDog = true;
					break;
				}
			}

			if (existsDog == true)
			{

				int randInt2 = UnityEngine.Random.Range (0,2);
				if (randInt2 == 0)
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_DOG_1);
				else
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_DOG_2);

				return;
			}
		}
		//-----------------------------------
		// CAT ANIMAL EFFECT
		//-----------------------------------
		else if (randInt == 6 || randInt == 7)
		{
			// Works like the dog check with code 8006, but when the code is absent the method
			// returns without any sound.
			bool existsCat = false;
			for (int i = 0; i < GameEngine.m_worldLevelSystem.m_worldLevels[world].m_bioPrimaryTypes[level].Count; i++)
			{
				if (GameEngine.m_worldLevelSystem.m_worldLevels[world].m_bioPrimaryTypes[level][i] == 8006)
				{
					existsCat = true;
					break;
				}
			}
			
			if (existsCat == true)
			{
				
				int randInt2 = UnityEngine.Random.Range (0,2);
				if (randInt2 == 0)
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_CAT_1);
				else
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_CAT_2);
				
				return;
			}
			else
				return;
		}


		
		// Reached for randInt 8 to 24 and for a missing dog. Values 0 to 3 of 40 play a wave.
		// Otherwise rainy weather gets a 3 in 12 thunder chance, and if no thunder plays, the
		// current world picks its own sounds.
		int waveInt = UnityEngine.Random.Range (0,40);
		if (waveInt == 0) {
			GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_WAVE_1);
			return;
		} else if (waveInt == 1) {
			GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_WAVE_2);
			return;
		} else if (waveInt == 2) {
			GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_WAVE_3);
			return;
		} else if (waveInt == 3) {
			GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_WAVE_4);
			return;
		} else {
			if (m_current_weather == ENVIRONMENT_RAINY) {
				int thunderInt = UnityEngine.Random.Range (0,12);
				if (thunderInt == 0) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_THUNDER_1);
					return;
				} else if (thunderInt == 1) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_THUNDER_2);
					return;
				} else if (thunderInt == 2) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_THUNDER_3);
					return;
				}
			}
			
			// World 2 and worlds not listed get no sound here. In each world case Range excludes
			// its maximum; for world 3, values 0 to 3 of 0 to 9 play (4 in 10) and the rest stay
			// silent.
			if (world == 2)
			{}
			else if (world == 3)
			{
				int caseInt = UnityEngine.Random.Range (0,10);
				if (caseInt == 0) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_CAR_2);
				} else if (caseInt == 1) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_CAR_3);
				} else if (caseInt == 2) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_AMBULANCE_1);
				} else if (caseInt == 3) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_AMBULANCE_2);
				}
			}
			else if (world == 4)
			{
				int caseInt = UnityEngine.Random.Range (0,10);
				if (caseInt == 0) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_CAR_1);
				} else if (caseInt == 1) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_CAR_2);
				} else if (caseInt == 2) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_CAR_3);
				}
			}
			else if (world == 5)
			{
				int caseInt = UnityEngine.Random.Range (0,8);
				if (caseInt == 0) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_ALARM_1);
				} else if (caseInt == 1) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_ALARM_2);
				}
			}
			else if (world == 6)
			{
				int caseInt = UnityEngine.Random.Range (0,10);
				if (caseInt == 0) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_HARBOR_1);
				} else if (caseInt == 1) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_HARBOR_2);
				} else if (caseInt == 2) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_ALARM_1);
				} else if (caseInt == 3) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_ALARM_2);
				} else if (caseInt == 4) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_MAYDAY_1);
				}
			}
			else if (world == 7)
			{
				
				// Five of the seven values play, and the two harbor values are silent below level
				// 2.
				int caseInt = UnityEngine.Random.Range (0,7);
				if (caseInt == 0) {
					if (level >= 2)
						GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_HARBOR_1);
				} else if (caseInt == 1) {
					if (level >= 2)
						GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_HARBOR_2);
				} else if (caseInt == 2) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_MAYDAY_1);
				} else if (caseInt == 3) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_MAYDAY_2);
				} else if (caseInt == 4) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_MAYDAY_3);
				}
			}
			else if (world == 8)
			{
				
				int caseInt = UnityEngine.Random.Range (0,8);
				if (caseInt == 0) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_WHALE_1);
				} else if (caseInt == 1) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_WHALE_2);
				} else if (caseInt == 2) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_WHALE_3);
				} else if (caseInt == 3) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_HARBOR_1);
				} else if (caseInt == 4) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_HARBOR_2);
				}
			}
			else if (world == 9)
			{
				
				int caseInt = UnityEngine.Random.Range (0,10);
				if (caseInt == 0) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_PARK_1);
				} else if (caseInt == 1) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_PARK_2);
				} else if (caseInt == 2) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_PARK_3);
				}

			}
			else if (world == 10)
			{
				
				int caseInt = UnityEngine.Random.Range (0,10);
				if (caseInt == 0) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_PARK_1);
				} else if (caseInt == 1) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_PARK_2);
				} else if (caseInt == 2) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_PARK_3);
				} else if (caseInt == 3) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_PARK_4);
				} else if (caseInt == 4) {
					GameEngine.m_environmentSoundSystem.playEnvironmentSoundFX(ENVIRONMENT_EFFECTS_PARK_5);
				}
				
			}




		}

	}

	
	/// <summary>
	/// Animals, audio and particles are updated on every call. The skybox is recomputed only when
	/// the countdown reaches zero, once every m_transitionDuration calls.
	/// </summary>
	public void Update() {
	
		UpdateAnimals();
		UpdateEnvironmentAudioEffects();

		UpdateParticleEffects();

		Vector3 cameraPos = GameEngine.m_CameraMain.transform.position;

		//-----------------------------------
		// Update Environment by height
		//-----------------------------------
		m_transitionTimer --;
		if (m_transitionTimer > 0)
			return;

		m_transitionTimer = m_transitionDuration;

		float interpolationFactor = 0.0f; 
		// Below the ionosphere the sky blends from the weather's environment toward the
		// ionosphere. The switch runs only when the base differs, which also picks up weather
		// changes. Example: y 30 gives 30/120 = 0.25.
		if (cameraPos.y < m_ionosphere_minY)
		{
			if (m_current_environment != m_current_weather)
			{
				changeEnvironment(m_current_weather);
				setTargetEnvironment(ENVIRONMENT_IONOSPHERE);
			}
			interpolationFactor = cameraPos.y;
			interpolationFactor *= m_ground_ionosphere_factor; 
		}
		else if (cameraPos.y >= m_ionosphere_minY && cameraPos.y <= m_ionosphere_maxY)
		{
			// Inside the band the base is the ionosphere and the target is outer space, so the sky
			// matches the ground band's end at y 120. Example: y 255 gives (255 - 120)/180 = 0.75.
			if (m_current_environment != ENVIRONMENT_IONOSPHERE)
			{
				changeEnvironment(ENVIRONMENT_IONOSPHERE);
				setTargetEnvironment(ENVIRONMENT_OUTERSPACE);
			}
			interpolationFactor = cameraPos.y - m_ionosphere_minY;
			interpolationFactor *= m_ionosphere_outerspace_factor; 
		}
		else if (cameraPos.y > m_ionosphere_maxY)
		{
			// Above the band both ends are outer space, and the sky keeps what changeEnvironment
			// wrote, with no blend.
			if (m_current_environment != ENVIRONMENT_OUTERSPACE)
			{
				changeEnvironment(ENVIRONMENT_OUTERSPACE);
				setTargetEnvironment(ENVIRONMENT_OUTERSPACE);
			}
			return;
		}

		// A camera below y 0 would give a negative factor, so it is held at 0; the band limits
		// keep it at most 1.
		if (interpolationFactor < 0.0f)
			interpolationFactor = 0.0f;

		//-----------------------------------
		// Update Skybox
		//-----------------------------------
		Color newSkyColor = (interpolationFactor)*m_target_color_sky + (1.0f-interpolationFactor)*m_current_color_sky;
		// This mix and the three below take the factor's share of the target and the rest from the
		// base: at 0.25, a quarter of the target value plus three quarters of the base.
		changeSkyColor(newSkyColor);

		Color newGroundColor = (interpolationFactor)*m_target_color_ground + (1.0f-interpolationFactor)*m_current_color_ground;
		changeGroundColor(newGroundColor);

		float newAtmosphereThickness = (interpolationFactor)*m_target_atmosphereThickness + (1.0f-interpolationFactor)*m_current_atmosphereThickness;
		changeAtmosphereThickness(newAtmosphereThickness);

		float newExposure = (interpolationFactor)*m_target_exposure + (1.0f-interpolationFactor)*m_current_exposure;
		changeExposure(newExposure);
	}
}
