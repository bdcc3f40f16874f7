/*
 * Tests the GameLogic engine through IGameEngine, building each board from a nine-character
 * string. It checks the move chosen when one '-' cell remains, the text written to the console for
 * boards holding a completed line, and the exception thrown on a full board.
 */
using System;
using System.IO;
using Xunit;

namespace TicTacToe
{
    public class GameLogicTests
    {
        private readonly IGameEngine engine = new GameLogic();

        /// <summary>
        /// cells holds the board's nine characters row by row.
        /// </summary>
        private static char[,] Board(string cells)
        {
            var matrix = new char[3, 3];
            for (int i = 0; i < 9; i++)
            {
                // i / 3 picks the row and i % 3 the column, so index 7 lands at row 2, column 1.
                matrix[i / 3, i % 3] = cells[i];
            }
            return matrix;
        }

        [Fact]
        public void PerformMoveReturnsTheOnlyFreeCell()
        {
            Move move = engine.PerformMove(Board("XO OXXO-O"), 'X');

            // The '-' in "XO OXXO-O" is at index 7, which Board maps to row 2, column 1.
            Assert.Equal(2, move.x);
            Assert.Equal(1, move.y);
        }

        [Theory]
        [InlineData("XXXOO-OXO", "X")]
        [InlineData("OO-XXXOXO", "X")]
        [InlineData("OXOOO-XXX", "X")]
        [InlineData("XOOXO-XXO", "X")]
        [InlineData("OXOOX-XXO", "X")]
        [InlineData("OXXO-XXOX", "X")]
        [InlineData("XOOOX-OXX", "X")]
        [InlineData("OOX-XOXOO", "X")]
        [InlineData("---XOXOXO", "")]
        public void PerformMovePrintsTheMarkOfACompletedLine(string cells, string winner)
        {
            var output = new StringWriter();
            TextWriter console = Console.Out;
            // Console output is captured for comparison, and the finally block restores the
            // original writer even if PerformMove throws.
            Console.SetOut(output);
            try
            {
                engine.PerformMove(Board(cells), 'O');
            }
            finally
            {
                Console.SetOut(console);
            }

            // An empty winner expects no output at all; otherwise the expected output is the mark
            // followed by a newline.
            Assert.Equal(winner == "" ? "" : winner + Environment.NewLine, output.ToString());
        }

        [Fact]
        public void PerformMoveThrowsOnAFullBoard()
        {
            // The board has no '-' cell, so the engine is expected to throw.
            Assert.Throws<ArgumentOutOfRangeException>(() => engine.PerformMove(Board("XOXXOOOXX"), 'X'));
        }
    }
}
