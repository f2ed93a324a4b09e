/*
 * Tests check that the GUID structure reads the events interface's sixteen GUID bytes and that the
 * method marked DispId 1 reaches OnDone.
 */
#:package xunit.v3@4.0.3
#:project ../src
using System.Reflection;
using System.Runtime.InteropServices;
using ViewMatePro;
using Xunit;

public class InteropTests : IEvents
{
    int done;
    void IEvents.OnDone(int ProcessID) => done = ProcessID;

    [Fact]
    public void GuidMarshalsSixteenBytes()
    {
        var bytes = typeof(IEvents).GUID.ToByteArray();
        var p = Marshal.AllocHGlobal(16);
        Marshal.Copy(bytes, 0, p, 16);
        var g = Marshal.PtrToStructure<GUID>(p);
        Assert.Equal(0xA3D25474u, g.Data1);
        // The last eight GUID bytes, 8 to 15, land in Data4.
        Assert.Equal(bytes[8..], g.Data4);
        g.Data4 = new byte[7];
        // The test expects writing back a Data4 of seven bytes to fail.
        Assert.Throws<ArgumentException>(() => Marshal.StructureToPtr(g, p, false));
        Marshal.FreeHGlobal(p);
    }

    [Fact]
    public void DispIdOneCallsOnDone()
    {
        // Single throws unless exactly one method carries DispId 1.
        var m = typeof(IEvents).GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>()?.Value == 1);
        m.Invoke(this, [4242]);
        Assert.Equal(4242, done);
    }
}
