/*
 * Holds one completion-list entry: the text to insert, an image index and a priority, exposed
 * through ICompletionData so the completion window can show, sort and insert it. Entries sort by
 * their text through IComparable.
 */
using System;
using BRITEZA.XTrend.FS.TextEditor;
using BRITEZA.XTrend.FS.TextEditor.Gui.CompletionWindow;

namespace BRITEZA.XTrend.FS
{
    internal class CodeCompletionData : ICompletionData, IComparable
    {
        private int imageIndex;
        private string text;
        private string description;
        private string documentation;
        private double priority;

        /// <summary>
        /// A new entry starts with empty description and documentation and a priority of zero; only
        /// the text and the image index come from the caller.
        /// </summary>
        public CodeCompletionData(string s, int imageIndex)
        {
            this.description = this.documentation = String.Empty;
            this.text = s;
            this.imageIndex = imageIndex;
            this.priority = 0;
        }

        public string Description
        {
            get
            {
                try
                {
                    // The getter does not read the field the setter writes: it looks the
                    // description up in the resource service with the entry's text as the key, and
                    // any exception from that lookup yields null.
                    return ResourceService.GetString(this.text);
                }
                catch
                {
                    return null;
                }
            }
            set
            {
                this.description = value;
            }
        }

        static CodeCompletionData()
        {
        }

        public int ImageIndex
        {
            get
            {
                return imageIndex;
            }
            set
            {
                imageIndex = value;
            }
        }

        /// <summary>
        /// Only the entry's text goes in at the caret; the typed character is not inserted here,
        /// and the result is always false.
        /// </summary>
        public bool InsertAction(TextArea textArea, char ch)
        {
            textArea.InsertString(text);
            return false;
        }

        public double Priority
        {
            get
            {
                return priority;
            }
            set
            {
                priority = value;
            }
        }

        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        int IComparable.CompareTo(object obj)
        {
            // Null or any object that is not a CodeCompletionData sorts before this entry;
            // otherwise the two texts are compared with string.CompareTo.
            if (obj == null || !(obj is CodeCompletionData))
            {
                return -1;
            }
            return this.text.CompareTo(((CodeCompletionData)obj).text);
        }
    }
}
