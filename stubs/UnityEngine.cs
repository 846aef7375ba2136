// Stand-in for the Unity engine: only the members that src/ uses.
using System;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}
	
	public static class Time
	{
		public static float deltaTime;
	}
	
	public enum RuntimePlatform
	{
		WindowsEditor,
		Android
	}
	
	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.Android;
		
		public static string loadedLevelName;
		
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
		}
	}
	
	// Stands for JNI: the Java class is the C# class of the same full name in stubs/.
	public class AndroidJavaClass
	{
		private Type type;
		
		public AndroidJavaClass(string className)
		{
			type = Type.GetType(className, true);
		}
		
		public T GetStatic<T>(string fieldName)
		{
			return (T)type.GetField(fieldName).GetValue(null);
		}
		
		public void CallStatic(string methodName, params object[] args)
		{
			type.GetMethod(methodName).Invoke(null, args);
		}
	}
}
