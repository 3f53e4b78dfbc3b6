// Stand-in for CodeProject.ObjectPool.ObjectPool<T>: keeps between min and max idle objects made by a factory.
using System;
using System.Collections.Concurrent;

namespace CodeProject.ObjectPool
{
    /// <summary>
    /// Hands out idle or newly made objects; disposing one requeues it only while fewer than the
    /// maximum sit idle.
    /// </summary>
    public class ObjectPool<T> where T : PooledObject
    {
        private readonly ConcurrentQueue<T> idle = new ConcurrentQueue<T>();
        private readonly int maximumPoolSize;
        private readonly Func<T> factoryMethod;

        public ObjectPool(int minimumPoolSize, int maximumPoolSize, Func<T> factoryMethod)
        {
            this.maximumPoolSize = maximumPoolSize;
            this.factoryMethod = factoryMethod;
            for (int i = 0; i < minimumPoolSize; i++)
                idle.Enqueue(factoryMethod());
        }

        public T GetObject()
        {
            T obj;
            if (!idle.TryDequeue(out obj))
                obj = factoryMethod();
            obj.ReturnToPool = o => { if (idle.Count < maximumPoolSize) idle.Enqueue((T)o); };
            return obj;
        }
    }
}
