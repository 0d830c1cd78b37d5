// The Unity player's part: builds the menu scene, then calls Start and the MenuScript method of
// each word, each followed by one Update (a frame).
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
