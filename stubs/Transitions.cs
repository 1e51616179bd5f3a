// Stand-in for the third-party Transitions animation library, which no package registry serves: only the
// members frmMain uses. Transition.run carries an int or Color property of a control to its value over time.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Transitions
{
    public interface ITransitionType
    {
        int Duration { get; }
        double Progress(double time);
    }

    public class TransitionType_CriticalDamping : ITransitionType
    {
        public TransitionType_CriticalDamping(int transitionTime) { Duration = transitionTime; }
        public int Duration { get; private set; }
        public double Progress(double time) { return (1 - Math.Exp(-10 * time) * (1 + 10 * time)) / (1 - 11 * Math.Exp(-10)); }
    }

    public class TransitionType_Deceleration : ITransitionType
    {
        public TransitionType_Deceleration(int transitionTime) { Duration = transitionTime; }
        public int Duration { get; private set; }
        public double Progress(double time) { return 1 - (1 - time) * (1 - time); }
    }

    public static class Transition
    {
        public static void run(object target, string strPropertyName, object destinationValue, ITransitionType transitionMethod)
        {
            var property = target.GetType().GetProperty(strPropertyName);
            object start = property.GetValue(target, null);
            Stopwatch clock = Stopwatch.StartNew();
            Timer timer = new Timer { Interval = 15 };
            timer.Tick += delegate
            {
                double time = Math.Min(1, clock.ElapsedMilliseconds / (double)transitionMethod.Duration);
                double p = transitionMethod.Progress(time);
                property.SetValue(target, time < 1 ? Between(start, destinationValue, p) : destinationValue, null);
                if (time >= 1) timer.Dispose();
            };
            timer.Start();
        }

        private static object Between(object from, object to, double p)
        {
            if (from is Color)
            {
                Color a = (Color)from, b = (Color)to;
                return Color.FromArgb(Mix(a.A, b.A, p), Mix(a.R, b.R, p), Mix(a.G, b.G, p), Mix(a.B, b.B, p));
            }
            return Mix((int)from, (int)to, p);
        }

        private static int Mix(int from, int to, double p)
        {
            return (int)Math.Round(from + (to - from) * p);
        }
    }
}
