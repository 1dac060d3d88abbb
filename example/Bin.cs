using System;
using UnityEngine;

// Does the engine's part: builds the bin and its frame, starts the frame, plays the named clips.
public static class Bin
{
    public static void Main(string[] clips)
    {
        GameObject bin = new GameObject();
        TrashManager trashmanager = bin.AddComponent<TrashManager>();
        GameObject frame = new GameObject();
        frame.transform.parent = bin.transform;
        Animation animation = frame.AddComponent<Animation>();
        ShaftManager shaftmanager = frame.AddComponent<ShaftManager>();
        shaftmanager.Start();
        foreach (string clip in clips)
        {
            animation.Play(clip);
            Console.WriteLine($"{clip}: {shaftmanager.framstates}, picked {trashmanager.picked}, dropped {trashmanager.dropped}");
        }
    }
}
