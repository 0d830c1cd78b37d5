// The start: does the Unity player's part. It builds the menu scene, calls Start and one Update
// as Unity does, then for each word the MenuScript method of that name and one Update (a frame).
using System.Linq;
using System.Reflection;
using UnityEngine;

new GameObject("BGM").AddComponent<AudioSource>();
var menu = new GameObject().AddComponent<MenuScript>();
menu.Button = new AudioClip();
void Call(string name) => typeof(MenuScript).GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(menu, null);
foreach (var name in args.Prepend("Start")) {
	Call(name);
	Call("Update");
}
