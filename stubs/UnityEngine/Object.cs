// Stand-in for the Unity engine: objects, components and transforms, with only the members that
// the game's scripts and the Player call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		internal bool m_bDestroyed;

		/// <summary>
		/// As in Unity, a destroyed object compares equal to null.
		/// </summary>
		public static bool operator ==(Object refA, Object refB)
		{
			bool bANull = (object)refA == null || refA.m_bDestroyed;
			bool bBNull = (object)refB == null || refB.m_bDestroyed;
			if (bANull || bBNull)
				return bANull && bBNull;
			return ReferenceEquals(refA, refB);
		}

		public static bool operator !=(Object refA, Object refB)
		{
			return !(refA == refB);
		}

		public override bool Equals(object refOther)
		{
			return ReferenceEquals(this, refOther);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Copies a GameObject's whole hierarchy with its components and their field values;
		/// references inside the copy point into the copy. The copy joins the scene and wakes.
		/// </summary>
		public static Object Instantiate(Object refOriginal)
		{
			GameObject refSource = refOriginal as GameObject;
			if ((object)refSource == null)
				refSource = (refOriginal as Component).gameObject;
			Dictionary<object, object> mapCopies = new Dictionary<object, object>();
			GameObject refCopy = CopyHierarchy(refSource, null, mapCopies);
			// Every instance field down to Component is copied, private and unmarked ones
			// included, unlike Unity, which copies only serialized fields. Delegate fields are
			// skipped, so they keep whatever the new instance's constructor gave them.
			foreach (KeyValuePair<object, object> kvp in mapCopies.ToList())
			{
				Component refSourceComponent = kvp.Key as Component;
				if ((object)refSourceComponent == null || refSourceComponent is Transform)
					continue;
				for (Type t = refSourceComponent.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
				{
					foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (typeof(Delegate).IsAssignableFrom(field.FieldType))
							continue;
						object refValue = field.GetValue(refSourceComponent);
						object refMapped;
						if (refValue != null && mapCopies.TryGetValue(refValue, out refMapped))
							refValue = refMapped;
						field.SetValue(kvp.Value, refValue);
					}
				}
			}
			refCopy.name = refSource.name + "(Clone)";
			Engine.Wake(refCopy);
			// The copied GameObject is returned even when a component was passed in, unlike Unity,
			// which returns the copy of that component.
			return refCopy;
		}

		private static GameObject CopyHierarchy(GameObject refSource, Transform refParent, Dictionary<object, object> mapCopies)
		{
			GameObject refCopy = new GameObject(refSource.name);
			refCopy.tag = refSource.tag;
			refCopy.m_bActiveSelf = refSource.m_bActiveSelf;
			mapCopies[refSource] = refCopy;
			mapCopies[refSource.transform] = refCopy.transform;
			refCopy.transform.m_refParent = refParent;
			if ((object)refParent != null)
				refParent.m_lstChildren.Add(refCopy.transform);
			refCopy.transform.localPosition = refSource.transform.localPosition;
			refCopy.transform.localScale = refSource.transform.localScale;
			refCopy.transform.rotation = refSource.transform.rotation;
			foreach (Component refComponent in refSource.m_lstComponents)
			{
				if (refComponent is Transform)
					continue;
				Component refNew = (Component)Activator.CreateInstance(refComponent.GetType(), true);
				refNew.gameObject = refCopy;
				refCopy.m_lstComponents.Add(refNew);
				mapCopies[refComponent] = refNew;
			}
			foreach (Transform refChild in refSource.transform.m_lstChildren)
				CopyHierarchy(refChild.gameObject, refCopy.transform, mapCopies);
			return refCopy;
		}

		/// <summary>
		/// Removes an object and its children, or a component, at the end of the frame.
		/// </summary>
		public static void Destroy(Object refObject)
		{
			Engine.s_lstToDestroy.Add(refObject);
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";

		internal bool m_bActiveSelf = true;
		internal List<Component> m_lstComponents = new List<Component>();

		public GameObject(string strName)
		{
			name = strName;
			Transform refTransform = new Transform();
			refTransform.gameObject = this;
			m_lstComponents.Add(refTransform);
			Engine.s_lstObjects.Add(this);
		}

		public Transform transform
		{
			get { return (Transform)m_lstComponents[0]; }
		}

		public bool activeSelf
		{
			get { return m_bActiveSelf; }
		}

		public bool activeInHierarchy
		{
			get
			{
				Transform refParent = transform.parent;
				return m_bActiveSelf && ((object)refParent == null || refParent.gameObject.activeInHierarchy);
			}
		}

		public void SetActive(bool bValue)
		{
			m_bActiveSelf = bValue;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component refComponent = (Component)Activator.CreateInstance(type, true);
			refComponent.gameObject = this;
			m_lstComponents.Add(refComponent);
			Engine.Added(refComponent);
			return refComponent;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component refComponent in m_lstComponents)
			{
				if (refComponent is T && !refComponent.m_bDestroyed)
					return (T)refComponent;
			}
			return null;
		}

		public T[] GetComponentsInChildren<T>() where T : Component
		{
			List<T> lstFound = new List<T>();
			CollectInChildren(lstFound);
			return lstFound.ToArray();
		}

		private void CollectInChildren<T>(List<T> lstFound) where T : Component
		{
			if (!m_bActiveSelf)
				return;
			lstFound.AddRange(m_lstComponents.OfType<T>());
			foreach (Transform refChild in transform.m_lstChildren)
				refChild.gameObject.CollectInChildren(lstFound);
		}

		public static GameObject FindGameObjectWithTag(string strTag)
		{
			return FindGameObjectsWithTag(strTag).FirstOrDefault();
		}

		public static GameObject[] FindGameObjectsWithTag(string strTag)
		{
			// A tag that is not defined gives an empty array here, unlike Unity, which throws.
			return Engine.s_lstObjects.Where(item => item.tag == strTag && item.activeInHierarchy && !item.m_bDestroyed).ToArray();
		}

		public Animation animation { get { return GetComponent<Animation>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Light light { get { return GetComponent<Light>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }
		public Animation animation { get { return gameObject.animation; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Camera camera { get { return gameObject.camera; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Light light { get { return gameObject.light; } }
		public Collider collider { get { return gameObject.collider; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
	}

	/// <summary>
	/// Position relative to the parent, without rotation or scale of the parent.
	/// </summary>
	public class Transform : Component
	{
		internal Transform m_refParent;
		internal List<Transform> m_lstChildren = new List<Transform>();

		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation = Quaternion.identity;

		public Vector3 position
		{
			get { return (object)m_refParent == null ? localPosition : m_refParent.position + localPosition; }
			set { localPosition = (object)m_refParent == null ? value : value - m_refParent.position; }
		}

		public Transform parent
		{
			get { return m_refParent; }
			set
			{
				Vector3 v3World = position;
				if ((object)m_refParent != null)
					m_refParent.m_lstChildren.Remove(this);
				m_refParent = value;
				if ((object)value != null)
					value.m_lstChildren.Add(this);
				position = v3World;
			}
		}
	}
}
