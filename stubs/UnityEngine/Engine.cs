// Stand-in for the Unity engine: the scene's objects and the frame loop that calls each script's
// Awake, Start, Update and OnGUI, whatever their access, as Unity does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static List<GameObject> s_lstObjects = new List<GameObject>();
		internal static List<Object> s_lstToDestroy = new List<Object>();
		private static HashSet<Component> s_setStarted = new HashSet<Component>();
		private static List<Component> s_lstToAwake = new List<Component>();
		private static bool s_bBuilding;
		private static Dictionary<string, MethodInfo> s_mapMethods = new Dictionary<string, MethodInfo>();

		/// <summary>
		/// Builds the scene of that name, returning false when there is none.
		/// </summary>
		public static Func<string, bool> SceneBuilder;

		public static IEnumerable<GameObject> Objects
		{
			get { return s_lstObjects.Where(item => !item.m_bDestroyed); }
		}

		/// <summary>
		/// Clears the scene and the engine's time, input and drawing state.
		/// </summary>
		public static void Reset()
		{
			s_lstObjects.Clear();
			s_lstToDestroy.Clear();
			s_setStarted.Clear();
			s_lstToAwake.Clear();
			Time.Reset();
			Input.EndFrame();
			GUI.Reset();
			AudioSource.s_lstPlayed.Clear();
			Application.s_strPendingLevel = null;
			Application.isQuitting = false;
		}

		/// <summary>
		/// Builds the named scene in place of the current one; Awake runs once it is whole.
		/// </summary>
		public static bool LoadScene(string strName)
		{
			List<GameObject> lstPrevious = s_lstObjects;
			s_lstObjects = new List<GameObject>();
			s_lstToAwake.Clear();
			s_bBuilding = true;
			bool bBuilt = SceneBuilder != null && SceneBuilder(strName);
			s_bBuilding = false;
			if (!bBuilt)
			{
				s_lstObjects = lstPrevious;
				s_lstToAwake.Clear();
				Console.Error.WriteLine("Scene " + strName + " can't be built.");
				return false;
			}
			foreach (GameObject refObject in lstPrevious)
				refObject.m_bDestroyed = true;
			s_setStarted.Clear();
			Application.loadedLevelName = strName;
			foreach (Component refComponent in s_lstToAwake.ToList())
			{
				if (!refComponent.gameObject.m_bDestroyed)
					Call(refComponent, "Awake");
			}
			s_lstToAwake.Clear();
			return true;
		}

		/// <summary>
		/// Takes an object and its children out of the scene: a prefab for Instantiate.
		/// </summary>
		public static GameObject MakePrefab(GameObject refObject)
		{
			foreach (Transform refTransform in refObject.GetComponentsInChildren<Transform>())
			{
				s_lstObjects.Remove(refTransform.gameObject);
				s_lstToAwake.RemoveAll(item => item.gameObject == refTransform.gameObject);
			}
			return refObject;
		}

		internal static void Added(Component refComponent)
		{
			if (!s_lstObjects.Contains(refComponent.gameObject))
				return;
			if (s_bBuilding)
				s_lstToAwake.Add(refComponent);
			else
				Call(refComponent, "Awake");
		}

		internal static void Wake(GameObject refObject)
		{
			foreach (Transform refTransform in refObject.GetComponentsInChildren<Transform>())
			{
				foreach (Component refComponent in refTransform.gameObject.m_lstComponents.ToList())
					Call(refComponent, "Awake");
			}
		}

		/// <summary>
		/// One frame: Start for new scripts, Update, OnGUI, then destruction and the level load.
		/// </summary>
		public static void Frame(float fDeltaTime)
		{
			Time.Advance(fDeltaTime);
			foreach (Component refComponent in ActiveComponents())
			{
				if (s_setStarted.Add(refComponent))
					Call(refComponent, "Start");
			}
			foreach (Component refComponent in ActiveComponents())
			{
				if (s_setStarted.Contains(refComponent) && !refComponent.m_bDestroyed && refComponent.gameObject.activeInHierarchy)
					Call(refComponent, "Update");
			}
			GUI.BeginFrame();
			foreach (Component refComponent in ActiveComponents())
			{
				if (s_setStarted.Contains(refComponent) && !refComponent.m_bDestroyed)
					Call(refComponent, "OnGUI");
			}
			GUI.EndFrame();
			Input.EndFrame();
			foreach (Object refObject in s_lstToDestroy.ToList())
				DestroyNow(refObject);
			s_lstToDestroy.Clear();
			if (Application.s_strPendingLevel != null)
			{
				string strLevel = Application.s_strPendingLevel;
				Application.s_strPendingLevel = null;
				LoadScene(strLevel);
			}
		}

		private static List<Component> ActiveComponents()
		{
			return s_lstObjects.Where(item => !item.m_bDestroyed && item.activeInHierarchy).SelectMany(item => item.m_lstComponents).ToList();
		}

		private static void DestroyNow(Object refObject)
		{
			GameObject refGameObject = refObject as GameObject;
			if ((object)refGameObject == null)
			{
				Component refComponent = (Component)refObject;
				refComponent.gameObject.m_lstComponents.Remove(refComponent);
				refComponent.m_bDestroyed = true;
				return;
			}
			foreach (Transform refTransform in refGameObject.GetComponentsInChildren<Transform>())
			{
				refTransform.gameObject.m_bDestroyed = true;
				s_lstObjects.Remove(refTransform.gameObject);
				foreach (Component refComponent in refTransform.gameObject.m_lstComponents)
					refComponent.m_bDestroyed = true;
			}
			refGameObject.transform.parent = null;
		}

		/// <summary>
		/// Calls a parameterless method by name, as Unity calls its messages: the most derived one,
		/// private ones declared on a base class included.
		/// </summary>
		public static void Call(Component refComponent, string strMethod)
		{
			MethodInfo refMethod = FindMethod(refComponent.GetType(), strMethod);
			if (refMethod == null)
				return;
			try
			{
				refMethod.Invoke(refComponent, null);
			}
			catch (TargetInvocationException ex)
			{
				// As in Unity, a script's exception is logged and the frame goes on.
				Debug.LogError(ex.InnerException.ToString());
			}
		}

		/// <summary>
		/// Sends a message to every component of an object, as an animation event does.
		/// </summary>
		public static void SendMessage(GameObject refObject, string strMethod)
		{
			foreach (Component refComponent in refObject.m_lstComponents.ToList())
				Call(refComponent, strMethod);
		}

		private static MethodInfo FindMethod(Type type, string strMethod)
		{
			string strKey = type.FullName + "." + strMethod;
			MethodInfo refMethod;
			if (s_mapMethods.TryGetValue(strKey, out refMethod))
				return refMethod;
			for (Type t = type; t != null && refMethod == null; t = t.BaseType)
				refMethod = t.GetMethod(strMethod, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			s_mapMethods[strKey] = refMethod;
			return refMethod;
		}
	}
}
