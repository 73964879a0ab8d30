// Stand-in for the Unity engine (UnityEngine): art, sound and animation.
// A Sprite is a blank placeholder with a name; the speaker is the console.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Sprite
    {
        public string name;
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
            System.Console.WriteLine("[sound] " + gameObject.name);
        }

        public void Stop() { isPlaying = false; }
    }

    public class Animator : Behaviour
    {
        public Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) { bools[name] = value; }
        public bool GetBool(string name) { return bools.TryGetValue(name, out var value) && value; }
    }
}
