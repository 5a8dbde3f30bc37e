/*
 * GraphQL input type for ColorSchemeRequest, built on the shared entity request input base.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.ColorSchemes;

public sealed class ColorSchemeRequestInputObjectType : EntityRequestInputObjectType<ColorSchemeRequest>;
