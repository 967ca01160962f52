// Stands in for the Awaiter library: a chain of steps that Commit starts, each run when the one before it is done.
using System;
using System.Collections.Generic;

namespace Awaiter;

public class Await
{
    public object Result;
    private readonly Queue<Action> _steps = new();
    private readonly Dictionary<string, Action<Await>> _handlers = new();

    public Await AddAw(Action<Await, Action<dynamic>> fn, Action<dynamic> fill) { _steps.Enqueue(() => fn(this, fill)); return this; }
    public Await AddAw(Action<Await, string, Action<dynamic>> fn, string content, Action<dynamic> fill) { _steps.Enqueue(() => fn(this, content, fill)); return this; }
    public Await AddDx(Action<Await> fn) { _steps.Enqueue(() => { fn(this); Done(); }); return this; }
    public Await HandleDl(string error, Action<Await> handler) { _handlers[error] = handler; return this; }
    public void Fail(string error) { _handlers[error](this); }
    public static void IgnoreAw(Await aw) { aw.Done(); }
    public void Done() { if (_steps.Count > 0) _steps.Dequeue()(); }
    public void Commit() { Done(); }
}
