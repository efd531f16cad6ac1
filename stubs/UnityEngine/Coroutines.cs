// Stand-in for Unity's coroutine handles and yield instructions; Host steps them each frame.
using System.Collections;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal object waitingFor;
        internal float resumeAt;
        internal int steppedAt;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }
    }

    // A scene load started by SceneManager.LoadSceneAsync; the host finishes it at a later frame.
    public class AsyncOperation : YieldInstruction
    {
        internal readonly int sceneIndex;
        internal int framesWaited;

        internal AsyncOperation(int sceneIndex) { this.sceneIndex = sceneIndex; }

        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
    }
}
