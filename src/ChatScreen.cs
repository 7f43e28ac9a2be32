using UnityEngine;
using UnityEngine.UI;

public class ChatScreen : MonoBehaviour
{
    public Text log;
    public Text[] buttons;

    public void SetButtons(string[] options)
    {
        // One button per option; those left over are hidden so that they cannot be pressed.
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].gameObject.SetActive(i < options.Length);
            if (i < options.Length)
            {
                buttons[i].text = options[i];
            }
        }
    }

    public void AddMessage(string message, Character character)
    {
        log.text += character + ": " + message + "\n";
    }
}
