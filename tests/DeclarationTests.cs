/*
 * Checks that the class's own public instance methods match the interface's methods exactly by
 * name, DispId, return type and parameter types.
 */
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using VIDEOEDITLib;
using Xunit;

public class DeclarationTests
{
    /// <summary>
    /// A method without a DispId still gets a signature, with an empty segment between its spaces.
    /// </summary>
    static string Signature(MethodInfo m) =>
        m.Name + " " + m.GetCustomAttribute<DispIdAttribute>()?.Value + " " + m.ReturnType + "(" +
        string.Join(", ", m.GetParameters().Select(p => p.ParameterType.ToString())) + ")";

    [Fact]
    public void ClassDeclaresEveryInterfaceMemberWithItsDispIdAndTypes()
    {
        var declared = typeof(_DVideoEdit).GetMethods().Select(Signature).OrderBy(s => s).ToList();
        // DeclaredOnly leaves out inherited methods such as ToString, which the interface lacks.
        var forwarded = typeof(VideoEditClass).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Select(Signature).OrderBy(s => s).ToList();

        Assert.Equal(81, declared.Count);
        // Both lists are sorted, so declaration order is ignored.
        Assert.Equal(declared, forwarded);
    }
}
