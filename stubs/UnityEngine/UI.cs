// Stand-in for the Unity engine's UI system (UnityEngine.UI Graphic/Image/Text/Button/Slider/Toggle and UnityEngine.EventSystems handlers and event data): not the engine; written for this project's build. Components hold their values; nothing is drawn.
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
	public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }

	public class BaseEventData
	{
		public bool used { get; private set; }
		public void Use() { used = true; }
	}

	public class PointerEventData : BaseEventData
	{
		public Vector2 position { get; set; }
		public Vector2 delta { get; set; }
		public Vector2 pressPosition { get; set; }
		public int clickCount { get; set; }
		public GameObject pointerPress { get; set; }
	}
}

namespace UnityEngine.UI
{
	using UnityEngine.EventSystems;

	public class Graphic : UIBehaviour
	{
		public Color color { get; set; } = Color.white;
		public bool raycastTarget { get; set; } = true;
		public RectTransform rectTransform { get { return m_gameObject.ensureRectTransform(); } }
		public Canvas canvas { get { return GetComponentInParent<Canvas>(); } }
	}
	public class MaskableGraphic : Graphic
	{
		public bool maskable { get; set; } = true;
	}
	public class Image : MaskableGraphic
	{
		public Sprite sprite { get; set; }
		public Sprite overrideSprite { get { return m_override ?? sprite; } set { m_override = value; } }
		Sprite m_override;
		public float fillAmount { get { return m_fill; } set { m_fill = Mathf.Clamp01(value); } }
		float m_fill = 1f;
		public bool preserveAspect { get; set; }
	}
	public class Text : MaskableGraphic
	{
		public string text { get; set; } = "";
		public Font font { get; set; }
		public int fontSize { get; set; } = 14;
		public FontStyle fontStyle { get; set; }
		public float lineSpacing { get; set; } = 1f;
		public bool supportRichText { get; set; } = true;
	}
	public class Selectable : UIBehaviour
	{
		public bool interactable { get; set; } = true;
		public Graphic targetGraphic { get; set; }
		public Image image { get { return targetGraphic as Image; } set { targetGraphic = value; } }
	}
	public class Button : Selectable { }
	public class Slider : Selectable
	{
		float m_value;
		public float minValue { get; set; }
		public float maxValue { get; set; } = 1f;
		public bool wholeNumbers { get; set; }
		public float value
		{
			get { return m_value; }
			set { float v = Mathf.Clamp(value, minValue, maxValue); m_value = wholeNumbers ? Mathf.Round(v) : v; }
		}
		public float normalizedValue { get { return maxValue == minValue ? 0f : (m_value - minValue) / (maxValue - minValue); } set { this.value = minValue + value * (maxValue - minValue); } }
	}
	public class Toggle : Selectable
	{
		public bool isOn { get; set; }
	}
}
