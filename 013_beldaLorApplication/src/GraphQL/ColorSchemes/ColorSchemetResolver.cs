using AutoMapper;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Repositories;
using beldaLor.Domain.Services;
using beldaLor.Infrastructure.Authentication.Authentication;

namespace beldaLor.Application.GraphQL.ColorSchemes;

/// <summary>
/// Resolver for colour schemes, declared without members here.
/// </summary>
public sealed class ColorSchemetResolver;
