/*
 * Wall tile shapes named by which sides and corners they cover; every member has an explicit value
 * from 0 to 39, so adding members does not shift the numbers of existing ones.
 */
using System;

namespace Velravex {
    [Serializable]
    public enum WallType {
        /// <summary>
        /// None is 0, so an unset WallType field reads as None.
        /// </summary>
        None = 0,

        // Corners
        TopLeftCorner = 1,
        /// <summary>
        /// The corner group runs from 1 to 4.
        /// </summary>
        BotLeftCorner = 2,
        TopRightCorner = 3,
        BotRightCorner = 4,

        // One side
        Bottom = 5,
        /// <summary>
        /// The single-side group runs from 5 to 8.
        /// </summary>
        Top = 6,
        Left = 7,
        Right = 8,

        // Two parallel sides
        LeftRight = 9,
        /// <summary>
        /// The parallel-sides group holds 9 and 10.
        /// </summary>
        TopBottom = 10,

        // Two ends
        TopEnd = 11,
        /// <summary>
        /// The end-piece group runs from 11 to 14.
        /// </summary>
        BottomEnd = 12,
        LeftEnd = 13,
        RightEnd = 14,

        // Three sides
        TopTwoCorners = 15,
        /// <summary>
        /// The three-sides group runs from 15 to 18.
        /// </summary>
        BottomTwoCorners = 16,
        LeftTwoCorners = 17,
        RightTwoCorners = 18,

        // Other parallel sides
        TopTwoBotRightCorners = 19,
        /// <summary>
        /// Values from 19 to 22 pair one side with two corners.
        /// </summary>
        TopTwoBotLeftCorners = 20,
        BottomTwoTopRightCorners = 21,
        BottomTwoTopLeftCorners = 22,

        // Four sides
        FourCorners = 23,

        // Other corners
        TopLeftBotRightCorners = 24,
        /// <summary>
        /// Together with 24, this group covers the two diagonal corner pairs.
        /// </summary>
        TopRightBotLeftCorner = 25,

        // 3 square connection
        TopLeftCornerRight = 26,
        /// <summary>
        /// The three-square connection group runs from 26 to 37.
        /// </summary>
        BotLeftCornerRight = 27,
        LeftTwoCornersRight = 28,
        TopLeftCornerBottom = 29,
        TopRightCornerBottom = 30,
        TopTwoCornersBottom = 31,
        BotLeftCornerTop = 32,
        BotRightCornerTop = 33,
        BottomTwoCornersTop = 34,
        TopRightCornerLeft = 35,
        BotRightCornerLeft = 36,
        RightTwoCornersLeft = 37,

        // single square
        Middle = 38,

        // background fill behind the walls
        Background = 39
    }
}
