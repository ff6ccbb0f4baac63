/*
 * Declares five P/Invoke entry points into a native library loaded under the name "jni". Each
 * returns the native Int32 result directly, and GetEnv passes its version argument through as a
 * plain int.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System;

public class JavaVM
{
   [DllImport ("jni", EntryPoint = "DestroyJavaVM")]
   public static extern Int32 DestroyJavaVM();
   [DllImport ("jni", EntryPoint = "AttachCurrentThread")]
   public static extern Int32 AttachCurrentThread();
   [DllImport ("jni", EntryPoint = "DetachCurrentThread")]
   public static extern Int32 DetachCurrentThread();
   [DllImport ("jni", EntryPoint = "GetEnv")]
   public static extern Int32 GetEnv(int version);
   [DllImport ("jni", EntryPoint = "AttachCurrentThreadAsDaemon")]
   public static extern Int32 AttachCurrentThreadAsDaemon();
}
