/*
 * Fills one GM-panel row. Show sets the label, clears old click listeners and sizes the Buttons
 * list to match the commands. Each SetData overload then connects either the row's own button or
 * the sub-buttons to the given action. Awake must run before SetData, because it finds the child
 * objects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SRDebugger.UI.Tabs
{
    /// <summary>
    /// GM 页的一行命令: 子节点 Text 显示命令, 点击自身运行命令;
    /// 有按钮时, Buttons 下每个按钮运行 (按钮命令, 该行命令), 第一个按钮是模板
    /// </summary>
    public class GameGMItemNormal : MonoBehaviour
    {
        private Text label;
        private Button button;
        private Transform buttonContent;

        void Awake()
        {
            label = transform.Find("Text").GetComponent<Text>();
            button = GetComponent<Button>();
            buttonContent = transform.Find("Buttons");
        }

        public void SetData(string cmd, Action<string> action)
        {
            // An empty list hides every sub-button, leaving only the row click.
            Show(cmd, new List<string>());
            button.onClick.AddListener(() => action(cmd));
        }

        public void SetData(string cmd, int panelId, Action<int, string, string> action)
        {
            Show(cmd, new List<string>());
            button.onClick.AddListener(() => action(panelId, string.Empty, cmd));
        }

        public void SetData(string cmd, List<string> buttons, int panelId, Action<int, string, string> action)
        {
            // Show removes the row's own listener and this overload adds none back, so only the
            // sub-buttons respond.
            Show(cmd, buttons);
            for (int i = 0; i < buttons.Count; i++)
            {
                // Copied into a loop-local so each closure keeps its own command.
                string buttonCmd = buttons[i];
                Button rowButton = buttonContent.GetChild(i).GetComponent<Button>();
                rowButton.onClick.AddListener(() => action(panelId, buttonCmd, cmd));
            }
        }

        private void Show(string cmd, List<string> buttons)
        {
            label.text = cmd;
            button.onClick.RemoveAllListeners();
            // Clones child 0 until there are as many children as commands, so Buttons needs that
            // template child. Extra children are hidden, not destroyed.
            for (int i = buttonContent.childCount; i < buttons.Count; i++)
                Instantiate(buttonContent.GetChild(0), buttonContent);
            for (int i = 0; i < buttonContent.childCount; i++)
            {
                Transform rowButton = buttonContent.GetChild(i);
                rowButton.gameObject.SetActive(i < buttons.Count);
                // Listeners are cleared on every child so reused buttons do not keep handlers from
                // earlier SetData calls.
                rowButton.GetComponent<Button>().onClick.RemoveAllListeners();
                if (i < buttons.Count)
                    rowButton.GetComponentInChildren<Text>().text = buttons[i];
            }
        }
    }
}
