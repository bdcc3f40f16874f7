/*
 * Picks a tic-tac-toe move by collecting every cell of the 3x3 board that holds '-' and returning
 * one of them at random; playerTurn is not read. Before collecting, the board is checked for a
 * completed line and any winning mark is printed to the console, but the move list is still built
 * and returned either way.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TicTacToe
{
    public class GameLogic : IGameEngine
    {

        public GameLogic()
        {

        }
        public Move PerformMove(char[,] matrix, char playerTurn)
        {

            var aryMove = FindAllMove(matrix);

            var rnd = new Random();
            // Next(0, Count) yields an index from 0 to Count-1, so the board needs at least one
            // '-' cell; with three empty cells the index is 0, 1 or 2.
            return aryMove[rnd.Next(0,aryMove.Count)];
        }

        private List<Move> FindAllMove(char[,] matrix)
        {
            char winner;
            // The end check only drives console output and does not stop the search for moves.
            if (IsGameEnd(matrix, out winner)) {

                Console.WriteLine(winner);
            }
            var aryMove = new List<Move>();
            //check row
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {

                    // '-' marks an empty cell; row i and column j become Move(i, j), so x holds
                    // the row and y the column.
                    if (matrix[i,j] =='-')
                    {
                        aryMove.Add(new Move(i,j));
                        
                    }
                }
            }
            return aryMove;
        }

        /// <summary>
        /// Tests the rows, then the columns, then both diagonals, and returns on the first full
        /// line; a line counts only when its three cells match and are not '-'.
        /// </summary>
        private static bool IsGameEnd(char[,] kmatrix, out char winner)
        {
            if (kmatrix[0, 0] == kmatrix[0, 1] && kmatrix[0, 1] == kmatrix[0, 2] && kmatrix[0,2] != '-')
            {
                winner = kmatrix[0, 0];
                return true;
            }
            else if (kmatrix[1, 0] == kmatrix[1, 1] && kmatrix[1, 1] == kmatrix[1, 2] && kmatrix[1, 2] != '-')
            {
                winner = kmatrix[1, 0];
                return true;
            }
            else if (kmatrix[2, 0] == kmatrix[2, 1] && kmatrix[2, 1] == kmatrix[2, 2] && kmatrix[2, 2] != '-')
            {
                winner = kmatrix[2, 0];
                return true;
            }
            else if (kmatrix[0, 0] == kmatrix[1, 0] && kmatrix[1, 0] == kmatrix[2, 0] && kmatrix[2, 0] != '-')
            {
                winner = kmatrix[0, 0];
                return true;
            }
            else if (kmatrix[0, 1] == kmatrix[1, 1] && kmatrix[1, 1] == kmatrix[2, 1] && kmatrix[2, 1] != '-')
            {
                winner = kmatrix[0, 1];
                return true;
            }
            else if (kmatrix[0, 2] == kmatrix[1, 2] && kmatrix[1, 2] == kmatrix[2, 2] && kmatrix[2, 2] != '-')
            {
                winner = kmatrix[0, 2];
                return true;
            }
            else if (kmatrix[0, 0] == kmatrix[1, 1] && kmatrix[1, 1] == kmatrix[2, 2] && kmatrix[2, 2] != '-')
            {
                winner = kmatrix[0, 0];
                return true;
            }
            else if (kmatrix[0, 2] == kmatrix[1, 1] && kmatrix[1, 1] == kmatrix[2, 0] && kmatrix[2, 0] != '-')
            {
                winner = kmatrix[0, 2];
                return true;
            }
            else
            {
                // The out parameter must be assigned on every path, so 'E' stands in when no line
                // is complete.
                winner = 'E';
                return false;
            }
        }
    }
}
