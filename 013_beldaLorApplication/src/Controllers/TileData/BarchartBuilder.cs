/*
 * Declares a TileDataBuilder subclass for bar charts whose only own member is a private category
 * limit of 10.
 */
using beldaLor.Domain.OldEntities;
using beldaLor.DataProcessing.Data;
using beldaLor.DataProcessing.Models;
using Microsoft.AspNetCore.Mvc;

namespace beldaLor.Application.Controllers.TileData;

public class BarchartBuilder : TileDataBuilder
{
    private const int _categoryLimit = 10;
}
