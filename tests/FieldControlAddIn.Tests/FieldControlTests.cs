/*
 * Tests the field control add-in: its Control is a TextBox, the ready event fires when the handle
 * is created, and MaxLenght maps to the TextBox's MaxLength in both directions.
 */
using System;
using System.Windows.Forms;
using FieldControlAddIn;
using Xunit;

// WinForms: run under xvfb-run.
public class FieldControlTests
{
    [Fact]
    public void ReadyIsRaisedWhenTheHandleIsCreated_ToEverySubscriberStillSubscribed()
    {
        var addIn = new FieldControl();
        int first = 0, second = 0, removed = 0;
        // The handler is kept in a variable so that the same delegate instance can be removed.
        MethodInvoker gone = () => removed++;
        addIn.FieldControlAddInReady += () => first++;
        addIn.FieldControlAddInReady += gone;
        addIn.FieldControlAddInReady += () => second++;
        addIn.FieldControlAddInReady -= gone;

        var textBox = Assert.IsType<TextBox>(addIn.Control);
        Assert.Equal(0, first);
        // Reading Handle forces the handle to be created, which raises the ready event.
        IntPtr handle = textBox.Handle;
        Assert.Equal(new[] { 1, 1, 0 }, new[] { first, second, removed });
        textBox.Dispose();
    }

    [Fact]
    public void MaxLenghtSetsAndReadsTheTextBoxMaxLength()
    {
        var addIn = new FieldControl();
        var textBox = (TextBox)addIn.Control;
        addIn.MaxLenght = 5;
        Assert.Equal(5, textBox.MaxLength);
        textBox.MaxLength = 7;
        // The getter must read the TextBox's current value, not one cached from the setter.
        Assert.Equal(7, addIn.MaxLenght);
    }
}
