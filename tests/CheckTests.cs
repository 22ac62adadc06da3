/*
 * Checks each input check behind the Start button. Every case sets up one bad input on a fresh
 * form, presses Start, and expects exactly one message box that begins with its text. It also
 * expects no output file or subfolder beside the source picture. Boxes are answered No, so a
 * question, such as the one about an unreadable fill colour, stops the run as well.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SupeResizer.Tests
{
    public class CheckTests
    {
        static void Set(Form form, string name, string text) { Gui.Find<TextBox>(form, name).Text = text; }
        static void Check(Form form, string name) { Gui.Find<CheckBox>(form, name).Checked = true; }
        // Saving with a prefix creates no subfolder before the later checks.
        static void Append(Form form) { Gui.Find<RadioButton>(form, "rbAppend").Checked = true; }

        [Fact]
        public void EachCheckStopsTheRunWithItsMessage()
        {
            string folder = Gui.Folder();
            Gui.Picture(Path.Combine(folder, "a.png"), 100, 50, Color.Blue, ImageFormat.Png);
            // Each tuple pairs a setup action on the open form with the start of the message it
            // should cause.
            var cases = new Tuple<Action<Form>, string>[]
            {
                Tuple.Create<Action<Form>, string>(f => Gui.Select(f), "İşlem görecek resim dosyalarını listeden seçiniz"),
                Tuple.Create<Action<Form>, string>(f => { Append(f); Set(f, "tbAppend", ""); }, "Dosya ismine eklenecek kelimeyi yazmadınız"),
                Tuple.Create<Action<Form>, string>(f => Set(f, "tbSubfolder", ""), "Yeni dosyaların kaydedileceği klasörün adını yazınız"),
                Tuple.Create<Action<Form>, string>(f => { Append(f); Set(f, "tbWidth", ""); Set(f, "tbHeight", ""); }, "Lütfen resmin max enini ya da max boyunu ya da her ikisini birden giriniz"),
                Tuple.Create<Action<Form>, string>(f => { Append(f); Set(f, "tbHeight", "0"); }, "Resmin maksimum yükseklik değeri sıfırdan büyük olmalı ya da hiç olmamalı"),
                Tuple.Create<Action<Form>, string>(f => { Append(f); Set(f, "tbWidth", "0"); }, "Resmin maksimum genişlik değeri sıfırdan büyük olmalı ya da hiç olmamalı"),
                Tuple.Create<Action<Form>, string>(f => { Append(f); Check(f, "cbAbsoluteHeight"); Set(f, "tbHeight", ""); }, "Mutlak resim yüksekliği için bir değer giriniz ya da mutlak yükseklik işaretini kaldırınız"),
                Tuple.Create<Action<Form>, string>(f => { Append(f); Check(f, "cbAbsoluteWidth"); Set(f, "tbWidth", ""); }, "Mutlak resim genişliği için bir değer giriniz ya da mutlak genişlik işaretini kaldırınız"),
                Tuple.Create<Action<Form>, string>(f => { Append(f); Check(f, "cbAbsoluteWidth"); Set(f, "tbColor", ""); }, "Boyut değiştirirken boşluk oluşursa kullanılacak olan dolgu rengini seçiniz"),
                Tuple.Create<Action<Form>, string>(f => { Append(f); Check(f, "cbAbsoluteWidth"); Set(f, "tbColor", "#zzzzzz"); }, "Boşluk doldurma rengi anlaşılmadı. Siyah kullanılarak devam edilsin mi? - "),
            };
            Gui.Run(() =>
            {
                // Answer returns the shared list into which Gui puts the text of each box it
                // answers.
                var said = Gui.Answer(DialogResult.No);
                foreach (var c in cases)
                {
                    var form = Gui.Open(Path.Combine(folder, "a.png"));
                    // Every case starts from a valid selection, so the first case clears it again
                    // by calling Select with no names.
                    Gui.Select(form, "a.png");
                    c.Item1(form);
                    // The list is cleared after setup, so only boxes raised by Start are counted.
                    said.Clear();
                    Gui.Start(form);
                    Assert.Single(said);
                    Assert.StartsWith(c.Item2, said[0]);
                    // The folder must hold only the source, showing the failed check wrote neither
                    // an output nor the subfolder.
                    Assert.Equal(new[] { Path.Combine(folder, "a.png") }, Directory.GetFileSystemEntries(folder));
                    // Closing each form keeps the next case's Open from stacking forms; Gui.Run
                    // closes leftovers only at its end.
                    form.Close();
                }
            });
        }
    }
}
