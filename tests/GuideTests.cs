/*
 * Runs Program.Main with argument strings and checks the lines it prints: the stub's gizmo draw
 * calls and the final sizeDelta. The expected numbers trace each guide's placement from rect
 * position, size and pivot.
 */
using System;
using System.IO;
using System.Linq;
using Evnorix.UIGuidesAndRulers;
using Xunit;

// One class, so that the tests that swap standard output never run at the same time.
public class GuideTests
{
    /// <summary>
    /// Splits on single spaces, so an argument string must not hold doubled spaces; blank output
    /// lines are dropped, and Main's return code is ignored.
    /// </summary>
    static string[] Run(string arguments)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main(arguments.Split(' '));
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void UIGuideDrawsBandOutlineThenFill()
    {
        // Pivot y 1 puts the rect's top at y 100, so the 40-high band centres at 100 - 40 × 0.5 =
        // 80; the fill is the outline colour at alpha 0.1.
        Assert.Equal(new[]
        {
            "DrawWireCube (0, 80, 0) (10000, 40, 0) RGBA(1, 0, 1, 1)",
            "DrawCube (0, 80, 0) (10000, 40, 0) RGBA(1, 0, 1, 0.1)",
            "sizeDelta (300, 40)"
        }, Run("UIGuide Horizontal 30 100 300 40 0.5 1"));
    }

    [Fact]
    public void UIGuideVerticalBandFollowsPivotAndNoFillDrawsOutlineAlone()
    {
        // Pivot x 0 puts the left edge at x 0, so the 40-wide band centres at 20.
        Assert.Equal("DrawWireCube (20, 0, 0) (40, 10000, 0) RGBA(1, 0, 1, 1)", Run("UIGuide Vertical 0 100 40 300 0 0.5 nofill").Single(line => line.StartsWith("Draw")));
        Assert.Single(Run("UIGuide Horizontal 30 100 300 40 0.5 1 nofill"), line => line.StartsWith("Draw"));
    }

    [Fact]
    public void UISimpleGuideKeepsItsRectSelectable()
    {
        // Whatever size is given, the simple guide's sizeDelta ends as 10000 along its direction
        // and 20 across it.
        Assert.Equal("sizeDelta (10000, 20)", Run("UISimpleGuide Horizontal 0 0 1 1 0.5 0.5").Last());
        Assert.Equal("sizeDelta (20, 10000)", Run("UISimpleGuide Vertical 0 0 1 1 0.5 0.5").Last());
    }

    [Fact]
    public void UISimpleGuideDrawsLineThroughRect()
    {
        Assert.Equal("DrawLine (-10000, 50, 0) (10000, 50, 0) RGBA(1, 0, 1, 1)", Run("UISimpleGuide Horizontal 30 50 1 1 0.5 0.5")[0]);
        Assert.Equal("DrawLine (30, -10000, 0) (30, 10000, 0) RGBA(1, 0, 1, 1)", Run("UISimpleGuide Vertical 30 50 1 1 0.5 0.5")[0]);
    }

    [Theory]
    [InlineData("UIGuide Horizontal 30 100 300 40 0.5 1 hide")]
    [InlineData("UIGuide 2 30 100 300 40 0.5 1")]
    [InlineData("UISimpleGuide Vertical 30 50 1 1 0.5 0.5 hide")]
    public void NothingIsDrawnWhenHiddenOrDirectionIsNeither(string arguments)
    {
        Assert.DoesNotContain(Run(arguments), line => line.StartsWith("Draw"));
    }
}
