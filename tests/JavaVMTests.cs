/*
 * A new thread gets -2 from GetEnv(0x10006) until it attaches and again after it detaches, 0 while
 * attached, and -3 from GetEnv(7); the main thread gets 0 at once. Join finishes the thread before
 * codes is checked.
 */
using System.Collections.Generic;
using System.Threading;
using Xunit;

public class JavaVMTests {
	[Fact]
	public void CallsReachTheJavaVM() {
		Assert.Equal(0, JavaVM.GetEnv(0x10006));	// the VM starts here, with this thread attached
		List<int> codes = new List<int>();
		Thread thread = new Thread(() => codes.AddRange(new[] {
			JavaVM.GetEnv(0x10006),
			JavaVM.AttachCurrentThread(),
			JavaVM.GetEnv(0x10006),
			JavaVM.GetEnv(7),
			JavaVM.DetachCurrentThread(),
			JavaVM.GetEnv(0x10006),
			JavaVM.AttachCurrentThreadAsDaemon(),
			JavaVM.DetachCurrentThread(),
		}));
		thread.Start();
		thread.Join();
		Assert.Equal(new[] { -2, 0, 0, -3, 0, -2, 0, 0 }, codes);
		Assert.Equal(0, JavaVM.DestroyJavaVM());
	}
}
