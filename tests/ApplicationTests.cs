/*
 * Creates each of the three application nodes, runs its step for five frames and checks that every
 * step hands back the node it was given. A step that built a new node would fail here, and the
 * host's timer would then run each frame on a fresh node.
 */
using System;
using _KontrolMclass_.Main;
using _KontrolMlayout_.Main;
using _XLclass_.Main;
using VL.Core;
using Xunit;

public class ApplicationTests
{
    static void AssertStepsKeep<T>(Func<NodeContext, T> create, Func<T, T> step) where T : class
    {
        var node = create(NodeContext.Default);
        var current = node;
        for (var frame = 0; frame < 5; frame++)
            current = step(current);
        // Assert.Same compares references, so a step returning an equal copy still fails.
        Assert.Same(node, current);
    }

    [Fact]
    public void Kontrol_class_application_steps_keep_the_node() => AssertStepsKeep(KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw.Create, KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw.__RunKontrolMclassApplication);

    [Fact]
    public void Kontrol_layout_application_steps_keep_the_node() => AssertStepsKeep(KontrolMlayoutApplication_B00za1XldhsPdklPQLtQM6.Create, KontrolMlayoutApplication_B00za1XldhsPdklPQLtQM6.__RunKontrolMlayoutApplication);

    [Fact]
    public void XL_class_application_steps_keep_the_node() => AssertStepsKeep(XLclassApplication_HGOCT0ckN6uLi2WpGagijw.Create, XLclassApplication_HGOCT0ckN6uLi2WpGagijw.__RunXLclassApplication);
}
