// Stand-in for UnityEngine.YieldInstruction, Coroutine, WaitForSeconds, WaitForSecondsRealtime and AsyncOperation (Unity engine).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// Unlike Unity, where WaitForSecondsRealtime is a CustomYieldInstruction with waitTime and
    /// keepWaiting, this stub derives it from YieldInstruction and keeps only the delay, which the
    /// coroutine step reads directly.
    /// </summary>
    public sealed class WaitForSecondsRealtime : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSecondsRealtime(float time)
        {
            seconds = time;
        }
    }

    /// <summary>
    /// Unlike Unity's AsyncOperation, this stub has no priority property.
    /// </summary>
    public class AsyncOperation : YieldInstruction
    {
        private Action<AsyncOperation> completedHandlers;

        public bool isDone { get; private set; }

        public float progress { get; internal set; }

        public bool allowSceneActivation { get; set; } = true;

        public event Action<AsyncOperation> completed
        {
            add
            {
                if (isDone)
                {
                    value?.Invoke(this);
                }
                else
                {
                    completedHandlers += value;
                }
            }
            remove { completedHandlers -= value; }
        }

        internal void Complete()
        {
            if (isDone)
            {
                return;
            }

            progress = 1f;
            isDone = true;
            Action<AsyncOperation> handlers = completedHandlers;
            completedHandlers = null;
            handlers?.Invoke(this);
        }
    }

    /// <summary>A running coroutine: a stack of iterators (nested IEnumerators) and what it waits for.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        private readonly IEnumerator routine;
        private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal bool finished;
        private Coroutine waitingOn;
        private Coroutine waiter;
        private AsyncOperation waitingOp;
        private double resumeAt = -1;
        private bool realtime;
        private int steppedFrame = -1;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
            stack.Push(routine);
        }

        internal bool Runs(IEnumerator r)
        {
            return ReferenceEquals(routine, r);
        }

        internal void Stop()
        {
            if (finished)
            {
                return;
            }

            finished = true;
            stack.Clear();
            owner.coroutines?.Remove(this);
        }

        /// <summary>Whether the frame's coroutine pass should resume it now.</summary>
        internal bool Ready()
        {
            if (finished || waitingOn != null || steppedFrame == Time.frameCount)
            {
                return false;
            }

            if (waitingOp != null)
            {
                return waitingOp.isDone;
            }

            if (resumeAt >= 0)
            {
                return (realtime ? Time.unscaledTimeD : Time.timeD) + 1e-6 >= resumeAt;
            }

            return true;
        }

        internal void Step()
        {
            steppedFrame = Time.frameCount;
            waitingOp = null;
            resumeAt = -1;
            while (!finished)
            {
                if (owner.destroyed || !owner.gameObjectRef.activeInHierarchy)
                {
                    Stop();
                    return;
                }

                IEnumerator top = stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e, owner);
                    Stop();
                    NotifyWaiter();
                    return;
                }

                if (finished)
                {
                    return;
                }

                if (!moved)
                {
                    stack.Pop();
                    if (stack.Count == 0)
                    {
                        Stop();
                        NotifyWaiter();
                        return;
                    }

                    continue;
                }

                switch (top.Current)
                {
                    case WaitForSeconds w:
                        resumeAt = Time.timeD + w.seconds;
                        realtime = false;
                        return;
                    case WaitForSecondsRealtime w:
                        resumeAt = Time.unscaledTimeD + w.seconds;
                        realtime = true;
                        return;
                    case Coroutine c:
                        if (c.finished)
                        {
                            continue;
                        }

                        waitingOn = c;
                        c.waiter = this;
                        return;
                    case AsyncOperation op:
                        waitingOp = op;
                        return;
                    case IEnumerator nested:
                        stack.Push(nested);
                        continue;
                    default:
                        return;
                }
            }
        }

        private void NotifyWaiter()
        {
            Coroutine w = waiter;
            waiter = null;
            if (w != null && w.waitingOn == this && !w.finished)
            {
                w.waitingOn = null;
                w.Step();
            }
        }
    }
}
