// Stand-in for CodeProject.ObjectPool.PooledObject: disposing a pooled object gives it back to its pool.
using System;

namespace CodeProject.ObjectPool
{
    public abstract class PooledObject : IDisposable
    {
        internal Action<PooledObject> ReturnToPool;

        public void Dispose()
        {
            Action<PooledObject> returnToPool = ReturnToPool;
            ReturnToPool = null;
            if (returnToPool != null)
                returnToPool(this);
        }
    }
}
