/*
 * Checks that constructing VideoEdit throws a COMException whose ErrorCode is the expected
 * licence-refusal HRESULT.
 */
using System.Runtime.InteropServices;
using VIDEOEDITLib;
using Xunit;

public class ActivationTests
{
    [Fact]
    public void CreatingTheControlIsRefusedForWantOfALicence()
    {
        var refused = Assert.Throws<COMException>(() => new VideoEdit());
        Assert.Equal(unchecked((int)0x80040112), refused.ErrorCode);
    }
}
