// Stand-in for Unity's UnityEngine.Object, Component, MonoBehaviour, ScriptableObject and
// Transform: the object model the scripts are written against. Destroy acts at once here.

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		/// <summary>
		/// Only game objects are destroyed; the scripts destroy nothing else.
		/// </summary>
		public static void Destroy(Object aObject)
		{
			GameObject gameObject = aObject as GameObject;
			if (gameObject != null)
			{
				gameObject.DestroyNow();
			}
		}

		/// <summary>
		/// Keeps the object's root across Application.LoadLevel.
		/// </summary>
		public static void DontDestroyOnLoad(Object aObject)
		{
			GameObject gameObject = aObject as GameObject ?? ((Component)aObject).gameObject;
			gameObject.transform.root.gameObject.m_keptOnLoad = true;
		}
	}

	public class Component : Object
	{
		private GameObject m_gameObject;
		public GameObject gameObject { get { return m_gameObject; } }
		public Transform transform { get { return m_gameObject.transform; } }

		internal void Attach(GameObject aGameObject)
		{
			m_gameObject = aGameObject;
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class ScriptableObject : Object
	{
	}

	public class Transform : Component
	{
		public Transform parent { get; set; }

		public Transform root
		{
			get { return parent == null ? this : parent.root; }
		}
	}
}
