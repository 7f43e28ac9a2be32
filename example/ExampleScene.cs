// Plays the Unity scene's part: creates the scripts' objects and joins them as a scene would.
// Main presses the choice buttons given as arguments.
using System;
using UnityEngine;

public class ExampleScene
{
    public ChatScreen chatScreen = new() { log = new(), buttons = [new(), new()] };
    public ComputerZone computerZone = new() { animator = new() };
    public IntroZone introZone = new() { animator = new() };
    public ZIndexer player = new() { moving = true, spriteRenderer = new() };
    public ReplyWithWait reply = new() { message = "Fine, and you?" };
    public DialogueManager manager;

    public ExampleScene()
    {
        // The reply's own dialogue offers one choice and no replies, so the exchange ends there.
        reply.dialogue = new() { shortTextOptions = ["Bye"], textOptions = ["Bye!"], replies = [] };
        var first = new Dialogue { shortTextOptions = ["Ask", "Wave"], textOptions = ["How are you?", "*waves*"], replies = [reply] };
        manager = new() { chatScreen = chatScreen, computerZone = computerZone, currentMainDialogue = first };
    }

    public static void Main(string[] args)
    {
        var scene = new ExampleScene();
        // A zero-length first frame runs each new script's Start before any input, as loading a
        // scene would.
        Engine.Frame(0);
        scene.introZone.OnEnter();
        scene.introZone.OnExit();
        foreach (var arg in args)
        {
            // Each argument is a button index, and a non-number makes int.Parse throw.
            scene.manager.OnButtonPress(int.Parse(arg));
            // Moves the player down 1.5 per press, so the sprite order printed at the end depends
            // on the number of presses.
            scene.player.transform.position.y -= 1.5f;
            // One second past the reply's wait, so a reply started by this press is due.
            Engine.Frame(scene.reply.waitTime + 1);
        }
        Console.Write(scene.chatScreen.log.text);
        Console.WriteLine("unread: " + scene.computerZone.animator.GetBool("unread"));
        Console.WriteLine("sprite order: " + scene.player.spriteRenderer.sortingOrder);
    }
}
