/*
 * Steps through a list of keyframes one segment at a time, counting down each segment's length in
 * Item1 units as Tick is called with elapsed time. The constructor seeds a keyframe at 0, so
 * nothing happens until a second one is added. After the last segment m_state becomes 2, and later
 * ticks do nothing.
 */
using System;
using System.Collections.Generic;

public class TimeAxis
{
    public List<Tuple<float, float>> m_keyframes;
    //0 idle
    //1 step started
    //0 step done
    //2 finished all
    private float m_tatal_progress;
    private float m_curr_progress;
    private int m_curr_keyframe_index;
    private int m_state;
    public TimeAxis()
    {
        this.m_keyframes = new List<Tuple<float, float>>();
        this.m_keyframes.Add(new Tuple<float, float>(0.0f, 0.0f));

        this.m_tatal_progress = 0.0f;
        this.m_curr_progress = 0.0f;
        this.m_curr_keyframe_index = 0;
        this.m_state = 0;
    }

    //call on each tick
    public void Tick(float timeStep)
    {
        if (this.m_keyframes.Count < 2)
        {
            return;
        }

        if (this.m_state == 0)
        {
            int index0 = this.m_curr_keyframe_index;
            int index1 = this.m_curr_keyframe_index + 1;
            System.Diagnostics.Trace.WriteLine(string.Format("step from {0}({1}) to {2}({3}) start", index0, this.m_keyframes[index0].Item1, index1, this.m_keyframes[index1].Item1));
            // The segment length is the difference between the two keyframes' Item1 values. With
            // keyframes 0, 1.0 and 2.5, the segments last 1.0 and 1.5.
            this.m_tatal_progress = this.m_curr_progress = this.m_keyframes[index1].Item1 - this.m_keyframes[index0].Item1;
            this.m_state = 1;
        }

        if (this.m_state == 1)
        {
            int index0 = this.m_curr_keyframe_index;
            int index1 = this.m_curr_keyframe_index + 1;
            this.m_curr_progress -= timeStep;
            // Overshoot is clamped away, not carried. Ticking 0.75 twice through a 1.0 segment
            // ends it at 0. The next segment starts on the following Tick, which also takes its
            // timeStep off the new segment.
            if (this.m_curr_progress < 0.0f)
                this.m_curr_progress = 0.0f;
            if (this.m_curr_progress <= 0.0f)
            {
                System.Diagnostics.Trace.WriteLine(string.Format("step from {0}({1}) to {2}({3}) done\n", index0, this.m_keyframes[index0].Item1, index1, this.m_keyframes[index1].Item1));
                this.m_curr_keyframe_index++;
                if (this.m_curr_keyframe_index >= this.m_keyframes.Count - 1)
                {
                    this.m_state = 2;
                    return;
                }
                this.m_state = 0;
            }
        }
    }
}
