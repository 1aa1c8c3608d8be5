/*
 * Context contracts for fancy scroll views, exposing settings and callbacks as settable Func
 * properties so a view can supply live values. IFancyGridViewContext combines the scroll-rect and
 * cell-group contracts and adds spacing and cell-size callbacks.
 */
using System;
using UnityEngine;

namespace UnityEngine.UI.Extensions {
public interface IFancyCellGroupContext
{
    GameObject CellTemplate { get; set; }
    Func<int> GetGroupCount { get; set; }
}

public interface IFancyGridViewContext : IFancyScrollRectContext, IFancyCellGroupContext
{
    Func<float> GetStartAxisSpacing { get; set; }
    Func<float> GetCellSize { get; set; }
}

public interface IFancyScrollRectContext
{
    ScrollDirection ScrollDirection { get; set; }
    Func<(float, float)> CalculateScrollSize { get; set; }
}
}
