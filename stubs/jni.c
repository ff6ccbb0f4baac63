/* Stand-in for the native "jni" library that JavaVM.cs binds: each entry point hands the call on to the
   Java VM of default-jdk-headless, the one already in the process, else one it creates on first use.
   After DestroyJavaVM there is no VM to hand on to, and each call returns JNI_ERR. */
#include <jni.h>

static JavaVM *vm;
static int destroyed;

static JavaVM *get_vm(void) {
	jsize count = 0;
	if (vm == NULL && !destroyed && JNI_GetCreatedJavaVMs(&vm, 1, &count) == JNI_OK && count == 0) {
		JNIEnv *env;
		JavaVMInitArgs args = { JNI_VERSION_1_6, 0, NULL, JNI_FALSE };
		if (JNI_CreateJavaVM(&vm, (void **)&env, &args) != JNI_OK) {
			vm = NULL;
		}
	}
	return vm;
}

jint DestroyJavaVM(void) {
	JavaVM *current = get_vm();
	if (current == NULL) {
		return JNI_ERR;
	}
	vm = NULL;
	destroyed = 1;
	return (*current)->DestroyJavaVM(current);
}

jint AttachCurrentThread(void) {
	JNIEnv *env;
	return get_vm() ? (*vm)->AttachCurrentThread(vm, (void **)&env, NULL) : JNI_ERR;
}

jint DetachCurrentThread(void) {
	return get_vm() ? (*vm)->DetachCurrentThread(vm) : JNI_ERR;
}

jint GetEnv(jint version) {
	JNIEnv *env;
	return get_vm() ? (*vm)->GetEnv(vm, (void **)&env, version) : JNI_ERR;
}

jint AttachCurrentThreadAsDaemon(void) {
	JNIEnv *env;
	return get_vm() ? (*vm)->AttachCurrentThreadAsDaemon(vm, (void **)&env, NULL) : JNI_ERR;
}
