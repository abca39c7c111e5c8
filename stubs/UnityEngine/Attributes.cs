// Stand-in for Unity's serialization attributes; Resources and JsonUtility read them.
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HeaderAttribute : Attribute
	{
		/// <summary>
		/// The text is dropped; Unity keeps it in the header field.
		/// </summary>
		public HeaderAttribute(string aHeader)
		{
		}
	}
}

namespace UnityEngine.Serialization
{
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public sealed class FormerlySerializedAsAttribute : Attribute
	{
		private string m_oldName;
		public string oldName { get { return m_oldName; } }

		public FormerlySerializedAsAttribute(string aOldName)
		{
			m_oldName = aOldName;
		}
	}
}
