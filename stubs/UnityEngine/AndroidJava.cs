// Stand-in for Unity's JNI bridge, AndroidJavaObject and AndroidJavaClass. A Java class is the C#
// class of these stand-ins whose full name is the Java one (com.obrito.X); calls reach it by
// reflection, and an object that comes back comes back wrapped.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		private Type m_class;
		private object m_object;

		internal AndroidJavaObject(Type aClass, object aObject)
		{
			m_class = aClass;
			m_object = aObject;
		}

		public T Call<T>(string aMethodName, params object[] aArgs)
		{
			return Wrap<T>(Invoke(m_object, aMethodName, aArgs));
		}

		public void Call(string aMethodName, params object[] aArgs)
		{
			Invoke(m_object, aMethodName, aArgs);
		}

		public T CallStatic<T>(string aMethodName, params object[] aArgs)
		{
			return Wrap<T>(Invoke(null, aMethodName, aArgs));
		}

		public void Dispose()
		{
		}

		private object Invoke(object aTarget, string aMethodName, object[] aArgs)
		{
			BindingFlags flags = BindingFlags.Public | (aTarget == null ? BindingFlags.Static : BindingFlags.Instance);
			MethodInfo method = Array.Find(m_class.GetMethods(flags), aMethod => aMethod.Name == aMethodName && aMethod.GetParameters().Length == aArgs.Length);
			if (method == null)
			{
				throw new MissingMethodException(m_class.FullName, aMethodName);
			}
			try
			{
				return method.Invoke(aTarget, aArgs);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				return null;
			}
		}

		private static T Wrap<T>(object aResult)
		{
			if (typeof(T) == typeof(AndroidJavaObject))
			{
				return (T)(object)(aResult == null ? null : new AndroidJavaObject(aResult.GetType(), aResult));
			}
			return (T)aResult;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string aClassName)
			: base(typeof(AndroidJavaClass).Assembly.GetType(aClassName, true), null)
		{
		}
	}
}
