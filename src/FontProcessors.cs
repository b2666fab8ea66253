#region File Description
//-----------------------------------------------------------------------------
// FontProcessors.cs
//-----------------------------------------------------------------------------
#endregion

#region Using Statements
using System.ComponentModel;
using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline.Processors;

using System.IO;
using System.Text;

#endregion

namespace FontProcessors
{
    /// <summary>
    /// Builds the sprite font with every character from GameCharacters.txt added to the ones the
    /// font description already lists.
    /// </summary>
    [ContentProcessor]
    public class DefaultFontProcessor : FontDescriptionProcessor
    {
        public override SpriteFontContent Process(FontDescription input, ContentProcessorContext context)
        {
            // The relative name resolves against the build process's current working directory,
            // not the font file's folder.
            string charFile = Path.GetFullPath("GameCharacters.txt");

            // Registering the file makes the pipeline rebuild this font whenever the character
            // list changes.
            context.AddDependency(charFile);
            string CharsString = File.ReadAllText(charFile, System.Text.Encoding.UTF8);

            // Every char is added, including any line breaks and spaces in the text file.
            foreach (char c in CharsString)
                input.Characters.Add(c);

            // Runs only after the set is extended, so the added characters are included in the
            // built font.
            return base.Process(input, context);
        }
    }

    /// <summary>
    /// Same steps as DefaultFontProcessor, but the characters come from MenuCharacters.txt.
    /// </summary>
    [ContentProcessor]
    public class MenuFontProcessor : FontDescriptionProcessor
    {
        public override SpriteFontContent Process(FontDescription input, ContentProcessorContext context)
        {
            string charFile = Path.GetFullPath("MenuCharacters.txt");

            context.AddDependency(charFile);
            string CharsString = File.ReadAllText(charFile, System.Text.Encoding.UTF8);

            foreach (char c in CharsString)
                input.Characters.Add(c);

            return base.Process(input, context);
        }
    }
}
