// Stand-in for Unity's Time: frame-loop time, scaled by timeScale, advanced by FrameLoop.Step.
namespace UnityEngine
{
    public static class Time
    {
        static float scale = 1f;

        // Kept in double so that many small frames add up without drift.
        internal static double Now, UnscaledNow;

        public static float time { get { return (float)Now; } }
        public static float deltaTime { get; internal set; }
        public static float unscaledTime { get { return (float)UnscaledNow; } }
        public static float unscaledDeltaTime { get; internal set; }
        public static int frameCount { get; internal set; }
        public static float timeScale
        {
            get { return scale; }
            set { scale = value < 0f ? 0f : value; }
        }

        /// <summary>A duration in float seconds as the decimal value it was written as (0.1f -> 0.1).</summary>
        internal static double Seconds(float f) { return (double)(decimal)f; }

        internal static void Advance(float frame)
        {
            frameCount++;
            unscaledDeltaTime = frame;
            UnscaledNow += Seconds(frame);
            deltaTime = frame * scale;
            Now += Seconds(frame) * scale;
        }

        internal static void Reset()
        {
            scale = 1f;
            Now = UnscaledNow = 0;
            deltaTime = unscaledDeltaTime = 0f;
            frameCount = 0;
        }
    }
}
