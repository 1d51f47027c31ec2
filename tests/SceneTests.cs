/*
 * Runs the scene's entry point on scripted input and matches its console output against a regular
 * expression.
 */
using System.Text.RegularExpressions;

[TestClass]
public class SceneTests
{
    [TestMethod]
    [DataRow("move 2\nfire\nfire", "Play Door_Open\nz=2 text=True open=True.*\nPlay Door_Close\nz=2 text=True open=False")]
    [DataRow("move 0\nfire", "^(z=0 text=False open=False.*\n){2}$")]
    [DataRow("move -4\nfire", "^(z=-4 text=False open=False.*\n){2}$")]
    [DataRow("enter Wall\nenter Teleporter", "^z=0 .*\nz=50 ")]
    [DataRow("\nclick Opciones\nclick Salir", "menu=True options=False.*\n.* menu=False options=True.*\nSalir\n")]
    [DataRow("click Good", "quality=Good")]
    public void RunsScene(string input, string pattern)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        // The scene's top-level statements share an assembly with Menu, so its entry point is
        // reached through that type.
        typeof(Menu).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        // The full output becomes the failure message.
        Assert.IsTrue(Regex.IsMatch(output.ToString(), pattern), output.ToString());
    }
}
