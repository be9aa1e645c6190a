/*
 * Checks text helpers in Module1 and Form1: the code Check_Separator gives for what follows a
 * colon, the marker rewrite in ReSetVariableForDisplay, and the stripping of comments and
 * prefixes.
 */
using prolang;
using Xunit;

namespace prolang.Tests
{
	public class TextRulesTests
	{
		[Fact]
		public void Check_Separator_classifies_the_character_after_the_position()
		{
			// The second argument is the zero-based index of the colon and the third is the text
			// length. The code depends on the characters after the colon, with full-width ：ー also
			// counting as :-, and is 0 when nothing or an unknown character follows.
			Assert.Equal(1, Module1.Check_Separator("a:-b", 1, 4));
			Assert.Equal(1, Module1.Check_Separator("a：ーb", 1, 4));
			Assert.Equal(0, Module1.Check_Separator("a:", 1, 2));
			Assert.Equal(3, Module1.Check_Separator("a::b", 1, 4));
			// := gives 23 before a digit and 4 before other text. :+ gives 10, and :% gives 31
			// when a space follows it and 32 when none does.
			Assert.Equal(23, Module1.Check_Separator("a:=3", 1, 4));
			Assert.Equal(4, Module1.Check_Separator("a:=x", 1, 4));
			Assert.Equal(10, Module1.Check_Separator("a:+x", 1, 4));
			Assert.Equal(0, Module1.Check_Separator("a:+", 1, 3));
			Assert.Equal(31, Module1.Check_Separator("a:% b", 1, 5));
			Assert.Equal(32, Module1.Check_Separator("a:%b", 1, 4));
			Assert.Equal(0, Module1.Check_Separator("a:xb", 1, 4));
		}

		[Fact]
		public void ReSetVariableForDisplay_rewrites_named_markers_only_while_its_flag_is_on()
		{
			// The flag is static, and while it is off the text passes through unchanged.
			Module1.SSN_VariableForDisplay_IS = false;
			Assert.Equal("『なに』", Module1.ReSetVariableForDisplay("『なに』"));
			Module1.SSN_VariableForDisplay_IS = true;
			// 『なに』 becomes $X and 『どこ』 becomes $Y, while any other name is wrapped as ${name}. A
			// marker runs from the first 『 to the first 』, so nested brackets leave a trailing 』,
			// and empty input gives null.
			Assert.Equal("$Xは$Y", Module1.ReSetVariableForDisplay("『なに』は『どこ』"));
			Assert.Equal("a${x}b", Module1.ReSetVariableForDisplay("a『x』b"));
			Assert.Equal("${a『b}』", Module1.ReSetVariableForDisplay("『a『b』』"));
			Assert.Null(Module1.ReSetVariableForDisplay(""));
		}

		[Fact]
		public void Erase_Comment_and_substr_que_exc_cut_comments_and_question_marks()
		{
			Form1 form = Ui.NewMainWindow();
			// Cuts the text at the first /// or ／／／, whichever width it is. A double slash is
			// kept.
			Assert.Equal("a", form.Erase_Comment("a///b／／／c"));
			Assert.Equal("a", form.Erase_Comment("a／／／b///c"));
			Assert.Equal("a//b", form.Erase_Comment("a//b"));
			Assert.Equal("x", form.substr_que_exc("?x"));
			Assert.Equal("x", form.substr_que_exc("？x"));
			// A leading ? or ？ is removed, and so is a run of two or more leading ! in either
			// width. A single ! stays.
			Assert.Equal("x", form.substr_que_exc("!！!x"));
			Assert.Equal("x", form.substr_que_exc("!!x"));
			Assert.Equal("!x", form.substr_que_exc("!x"));
			Assert.Equal("!", form.substr_que_exc("!"));
			Assert.Equal("", form.substr_que_exc(""));
			form.Close();
		}
	}
}
