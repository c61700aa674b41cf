// Stand-in for the Unity engine's UI system (UnityEngine.UI Graphic/Image/Text/Button and UnityEngine.EventSystems handlers and event data): not the engine; written for this project's build. Components hold their values; nothing is drawn.
using System;

namespace UnityEngine.EventSystems
{
	public class UIBehaviour : MonoBehaviour { }

	public interface IEventSystemHandler { }
	public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
	public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
	public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }
	public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
	public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }

	public class BaseEventData
	{
		public bool used { get; private set; }
		public void Use() { used = true; }
	}

	public class PointerEventData : BaseEventData
	{
		public Vector2 position { get; set; }
	}
}

namespace UnityEngine.UI
{
	using UnityEngine.EventSystems;

	public class Graphic : UIBehaviour
	{
		public Color color { get; set; } = Color.white;
		public Canvas canvas { get { return GetComponentInParent<Canvas>(); } }
	}
	public class MaskableGraphic : Graphic
	{
	}
	public class Image : MaskableGraphic
	{
		public Sprite sprite { get; set; }
		/// <summary>
		/// Unlike Unity's Image, which exposes overrideSprite and fillAmount, this stub has neither
		/// property, and nothing reads these fields.
		/// </summary>
		Sprite m_override;
		float m_fill = 1f;
	}
	public class Text : MaskableGraphic
	{
		public string text { get; set; } = "";
		public Font font { get; set; }
		public int fontSize { get; set; } = 14;
		public FontStyle fontStyle { get; set; }
		public float lineSpacing { get; set; } = 1f;
	}
	public class Selectable : UIBehaviour
	{
		public Graphic targetGraphic { get; set; }
		public Image image { get { return targetGraphic as Image; } set { targetGraphic = value; } }
	}
	/// <summary>
	/// Unlike Unity's Button, this stub has no onClick event and does not respond to pointer
	/// clicks.
	/// </summary>
	public class Button : Selectable { }
}
