using System.Diagnostics;

namespace Titanium.XnaGameEngine
{
    // Render statistics structure
    public struct RenderStatistics
    {
        /// <summary>
        /// Each counter is ushort, so it wraps past 65535 nodes.
        /// </summary>
        public ushort nodesUpdated;                 // Nodes updated per frame
        public ushort nodesEnabled;                 // Enabled for update scene nodes
        public ushort nodesVisible;                 // Renderable scene nodes
        public ushort nodesRendered;                // Nodes actually rendered
        public ushort nodesCullingDisabled;         // Scene nodes with culling disabled
        public ushort nodesBoundingSphereCulled;    // Nodes culled using BoundingSphere test
        public ushort nodesDistanceCulled;          // Scene nodes culled due to the distance
        public uint trisRendered;                   // Number of primitives rendered

        // Reset statistics 
        public void Reset()
        {
            nodesEnabled = 0;
            nodesUpdated = 0;
            nodesVisible = 0;
            nodesRendered = 0;
            nodesBoundingSphereCulled = 0;
            nodesDistanceCulled = 0;
            nodesCullingDisabled = 0;
            trisRendered = 0;
        }

        // Copy statistic data - because in C# the structures are transferred by value! 
        public void CopyTo(ref RenderStatistics target)
        {
            target.nodesEnabled = nodesEnabled;
            target.nodesUpdated = nodesUpdated;
            target.nodesVisible = nodesVisible;
            target.nodesRendered = nodesRendered;
            target.nodesBoundingSphereCulled = nodesBoundingSphereCulled;
            target.nodesDistanceCulled = nodesDistanceCulled;
            target.nodesCullingDisabled = nodesCullingDisabled;
            target.trisRendered = trisRendered;
        }
    }

    // Aggregate render statistics structure
    public struct RenderStatisticsAggregate
    {
        /// <summary>
        /// A shared reference: copies of the struct drive the same Stopwatch.
        /// </summary>
        public Stopwatch aggregateTimer;                // Interval timer
        public long maxFrameRenderMilliseconds;         // Maximum frame time, 
        public long totalRenderMilliseconds;            // Total time for all rendered frames
        public int frameCount;                          // Total number of rendered frames since aggregate timer has been reset
        public int updateCount;                         // Number of calls of the update method since aggregate timer has been reset

        public float AvgMillisecondsPerFrame
        {
            // With frameCount zero this yields NaN or infinity, not an exception.
            get { return totalRenderMilliseconds / (float)frameCount; }
        }

        public void Reset()
        {
            frameCount = 0;
            updateCount = 0;
            maxFrameRenderMilliseconds = 0;
            totalRenderMilliseconds = 0;

            if (aggregateTimer == null)
            {
                // StartNew already starts the timer, so the following Start has no effect.
                aggregateTimer = Stopwatch.StartNew();
                aggregateTimer.Start();
            }
            else
            {
                aggregateTimer.Reset();
                aggregateTimer.Start();
            }
        }

        public void CopyTo(ref RenderStatisticsAggregate target)
        {
            // The reference is copied, not the timer.
            target.aggregateTimer = aggregateTimer;
            target.frameCount = frameCount;
            target.updateCount = updateCount;
            target.maxFrameRenderMilliseconds = maxFrameRenderMilliseconds;
            target.totalRenderMilliseconds = totalRenderMilliseconds;
        }
    }
}
