/// <summary>
/// The category of an item type, as DesignerSystem.getPhysicsTypeByObjectType gives it. The
/// values are the numbers the callers compare with: people are 2, coin packs 5000, terrain 10000
/// and platforms 12000.
/// </summary>
public enum PHYSICS_OBJECT_TYPE
{
	BODY = 0,
	PART = 1,
	HUMAN = 2,
	CONSUMABLE = 5000,
	TERRAIN = 10000,
	PLATFORM = 12000,
	RESCUE_POINT = 20000,
	MACHINE = 90000
}
