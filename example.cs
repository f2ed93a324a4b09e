#:project src
using ViewMatePro;

// The viewer is not here, so the example calls the sink in its place.
IEvents sink = new Sink();
foreach (var id in args) sink.OnDone(int.Parse(id));

class Sink : IEvents
{
    public void OnDone(int ProcessID) => Console.WriteLine($"Process {ProcessID} is done");
}
