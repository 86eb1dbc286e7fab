// Part of the Android host stand-in: the app's main (UI) thread, a message queue like Android's main
// Looper, and the SynchronizationContext that posts to it (what SynchronizationContext.Current is on
// the UI thread, as the app hands it to Rx's ObserveOn).
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;

[assembly: InternalsVisibleTo("AndroidHost")]

namespace Android.Runtime
{
	internal sealed class StandInLooper
	{
		readonly Queue<Action> queue = new Queue<Action>();
		readonly Thread thread;
		bool quit, running;

		/// <summary>When the queue last ran something (UTC ticks).</summary>
		internal long LastActivity = DateTime.UtcNow.Ticks;

		internal StandInLooper()
		{
			thread = new Thread(Loop) { IsBackground = true, Name = "main" };
			thread.Start();
		}

		internal bool IsCurrent {
			get { return Thread.CurrentThread == thread; }
		}

		/// <summary>Nothing queued and nothing running.</summary>
		internal bool Idle {
			get { lock (queue) return queue.Count == 0 && !running; }
		}

		internal void Post(Action action)
		{
			lock (queue) {
				queue.Enqueue(action);
				Monitor.PulseAll(queue);
			}
		}

		/// <summary>Runs the action on the UI thread and waits for it; its exception is thrown here.</summary>
		internal void Send(Action action, int timeoutMs = Timeout.Infinite)
		{
			if (IsCurrent) {
				action();
				return;
			}
			Exception error = null;
			var done = new ManualResetEventSlim();
			Post(() => {
				try { action(); } catch (Exception e) { error = e; } finally { done.Set(); }
			});
			if (!done.Wait(timeoutMs))
				throw new TimeoutException("the app is not responding: its UI thread is busy");
			if (error != null)
				throw new StandInException(error);
		}

		internal void Quit()
		{
			lock (queue) {
				quit = true;
				queue.Clear();
				Monitor.PulseAll(queue);
			}
		}

		void Loop()
		{
			SynchronizationContext.SetSynchronizationContext(new MainContext(this));
			while (true) {
				Action action;
				lock (queue) {
					while (queue.Count == 0 && !quit)
						Monitor.Wait(queue);
					if (quit)
						return;
					action = queue.Dequeue();
					running = true;
				}
				try {
					action();
				} catch (Exception e) {
					StandInHost.Crash(e);
				} finally {
					lock (queue) {
						running = false;
						LastActivity = DateTime.UtcNow.Ticks;
					}
				}
			}
		}

		sealed class MainContext : SynchronizationContext
		{
			readonly StandInLooper looper;

			public MainContext(StandInLooper looper)
			{
				this.looper = looper;
			}

			public override void Post(SendOrPostCallback d, object state)
			{
				looper.Post(() => d(state));
			}

			public override void Send(SendOrPostCallback d, object state)
			{
				looper.Send(() => d(state));
			}

			public override SynchronizationContext CreateCopy()
			{
				return this;
			}
		}
	}

	/// <summary>An exception of the app's code, carried over from the UI thread.</summary>
	internal sealed class StandInException : Exception
	{
		internal StandInException(Exception inner) : base(inner.GetType().Name + ": " + inner.Message, inner)
		{
		}
	}
}
