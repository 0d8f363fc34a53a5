/*
 * Keeps reusable objects in two queues. Push drops an object into a staging queue and starts a
 * worker coroutine on CoreBase.Instance. A frame later the worker moves staged objects into the
 * main queue up to the size limit and destroys the rest. Pop takes from staging first, then from
 * the main queue, then from the create callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PoolHelper<T> where T : class
{
    Queue<T> _mainPool = new Queue<T>();

    Queue<T> _tempPool = new Queue<T>();

    Action<T> _onPush;

    Action<T> _onPop;

    Func<T> _onCreate;

    Action<T> _onDestroy;

    int _poolSize;

    Coroutine _workerCoroutine;

    public PoolHelper(Action<T> onPush, Action<T> onPop, Func<T> onCreate, Action<T> onDestroy, int size)
    {
        _onPush = onPush;
        _onPop = onPop;
        _onCreate = onCreate;
        _onDestroy = onDestroy;
        _poolSize = size;
    }

    /// <summary>
    /// Lets a caller return an object and clear its own reference in one call; a null input only
    /// nulls the variable.
    /// </summary>
    public void PushAndNull(ref T obj)
    {
        if (obj != null)
            Push(obj);

        obj = null;
    }
    public void Push(T obj)
    {
        if (obj == null)
            return;

        _tempPool.Enqueue(obj);

        // At most one worker runs at a time; if CoreBase.Instance is null, the object stays staged
        // until a later Push can start one.
        if (_workerCoroutine == null && CoreBase.Instance != null)
            _workerCoroutine = CoreBase.Instance.StartCoroutine(Worker());
    }

    public T Pop()
    {
        // Staged objects come back as they were pushed, with neither onPush nor onPop called on
        // them.
        if (_tempPool.Count > 0)
        {
            return _tempPool.Dequeue();
        }

        if (_mainPool.Count > 0)
        {
            var obj = _mainPool.Dequeue();
            if (_onPop != null)
                _onPop(obj);
            return obj;
        }

        if (_onCreate != null)
            return _onCreate();

        return null;
    }

    public void Clear()
    {
        // Without a destroy callback, both queues are simply emptied and the loops below find
        // nothing.
        if (_onDestroy == null)
        {
            _tempPool.Clear();
            _mainPool.Clear();
        }

        while (_tempPool.Count > 0)
        {
            var obj = _tempPool.Dequeue();
            if (_onDestroy != null)
                _onDestroy(obj);
        }
        while (_mainPool.Count > 0)
        {
            var obj = _mainPool.Dequeue();
            if (_onDestroy != null)
                _onDestroy(obj);
        }
    }

    public void Prepare(int count)
    {
        if (_onCreate == null)
            return;
        // Creates at most min(count, size) objects, e.g. size 5 and count 8 gives 5; objects
        // already in the main queue are not counted.
        for (var i = 0; i < count && i < _poolSize; i++)
        {
            var obj = _onCreate();
            if (_onPush != null)
                _onPush(obj);
            _mainPool.Enqueue(obj);
        }
    }

    public IEnumerator Worker()
    {
        yield return null;

        while (_tempPool.Count > 0)
        {
            // Once the main queue holds size objects, every further staged object goes to
            // onDestroy instead.
            if (_mainPool.Count < _poolSize)
            {
                var obj = _tempPool.Dequeue();
                if (_onPush != null)
                    _onPush(obj);

                _mainPool.Enqueue(obj);
            } 
            else
            {
                var obj = _tempPool.Dequeue();
                if (_onDestroy != null)
                    _onDestroy(obj);
            }
        }

        // Clearing the handle lets the next Push start a fresh worker.
        _workerCoroutine = null;
    }
}
