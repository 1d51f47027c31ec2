// Plays the engine's part: builds the scene, then runs one frame for each line of standard input.
using ControlFreak2;
using UnityEngine;
using UnityEngine.UI;

// Builds a player, a wall, a door and a menu canvas, then runs one frame per input line: the line
// may move the player, send a trigger or call a canvas method, then the player's Update runs and
// the state is printed. The registry is static, so clearing it first drops components left by an
// earlier run in the same process.
Component.all.Clear();
var player = new GameObject();
var text = new GameObject();
player.AddComponent<DoorScript>().doorText = text.AddComponent<Text>();
player.AddComponent<Teleporter>().teleportPosition = new() { position = new() { z = 50 } };
new GameObject { tag = "Wall" }.AddComponent<Collider>().transform.position = new() { z = 1 };
var door = new GameObject { tag = "Door" };
door.transform.position = new() { z = 3 };
door.AddComponent<Collider>();
door.AddComponent<Animation>();
var doorToggle = door.AddComponent<DoorToggle>();
doorToggle.door = door;
var canvas = new GameObject();
var menu = canvas.AddComponent<Menu>();
var panel = menu.MainMenuPanel = new();
var option = menu.Option = new();
canvas.AddComponent<Opciones>();
canvas.SendMessage("Start");

string line;
while ((line = Console.ReadLine()) != null)
{
    // Text after the first space; a line with no space, such as fire, is kept whole.
    var argument = line[(line.IndexOf(' ') + 1)..];
    if (line.StartsWith("move ")) player.transform.position = new() { z = float.Parse(argument) };
    // Off the player's ray: not in the registry.
    if (line.StartsWith("enter ")) player.SendMessage("OnTriggerEnter", new Collider { gameObject = new() { tag = argument } });
    if (line.StartsWith("click ")) canvas.SendMessage(argument);
    // Reset every frame, so fire is down only in its own frame.
    CF2Input.buttonDown = line == "fire" ? "Fire1" : null;
    player.SendMessage("Update");
    Console.WriteLine($"z={player.transform.position.z} text={text.active} open={doorToggle.isOpen} menu={panel.active} options={option.active} quality={QualitySettings.currentLevel}");
}
