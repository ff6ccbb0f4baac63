// Plays Unity's part: puts the scene object "Controller" with its AdvertisementHandler in the scene, then
// makes each call named on the command line, in order, as Name or Name=argument, and prints what it returns.
using System;
using System.Reflection;
using UnityEngine;

public class Example {
	public static void Main(string[] args) {
		new GameObject("Controller").AddComponent<AdvertisementHandler>();
		foreach (string call in args) {
			string[] parts = call.Split('=', 2);
			MethodInfo method = typeof(AdsManager).GetMethod(parts[0]) ?? typeof(JavaVM).GetMethod(parts[0]);
			object[] arguments = parts.Length == 1 ? null : new object[] { Convert.ChangeType(parts[1], method.GetParameters()[0].ParameterType) };
			object result = method.Invoke(method.IsStatic ? null : AdsManager.GetInstance(), arguments);
			if (method.ReturnType != typeof(void)) {
				Console.WriteLine(call + " returned " + result);
			}
		}
	}
}
