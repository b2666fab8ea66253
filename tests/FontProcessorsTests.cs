/*
 * Builds each spritefont through the MonoGame content pipeline with the given processor, then
 * checks that its character map matches the distinct characters of a text file the build records
 * as a dependency.
 */
using System;
using System.IO;
using System.Linq;
using FontProcessors;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using MonoGame.Framework.Content.Pipeline.Builder;
using Xunit;

public class FontProcessorsTests
{
    [Theory]
    [InlineData("GameFont", "DefaultFontProcessor", "GameCharacters.txt")]
    [InlineData("MenuFont", "MenuFontProcessor", "MenuCharacters.txt")]
    public void BuildsFontFromCharacterFile(string font, string processor, string charFile)
    {
        // Climbs four directories up from the test output folder to reach the Content folder.
        string content = Path.GetFullPath(AppContext.BaseDirectory + "../../../../Content");
        Directory.SetCurrentDirectory(content);
        var manager = new PipelineManager(content, "bin", "obj");
        manager.AddAssembly(typeof(DefaultFontProcessor).Assembly.Location);
        var buildEvent = new PipelineBuildEvent
        {
            SourceFile = Path.Combine(content, font + ".spritefont"),
            Importer = "FontDescriptionImporter",
            Processor = processor,
        };
        var result = (SpriteFontContent)manager.ProcessContent(buildEvent);
        string file = Path.Combine(content, charFile);
        // Duplicates and order in the file are ignored, so "abca" expects a, b, c; any line breaks
        // the file holds count as characters too.
        Assert.Equal(File.ReadAllText(file).Distinct().OrderBy(c => c), result.CharacterMap.OrderBy(c => c));
        Assert.Contains(file, buildEvent.Dependencies);
    }
}
