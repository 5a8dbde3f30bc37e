// Stand-in for HotChocolate.AspNetCore.Authorization, which the package registry does not serve:
// AddAuthorization() and the handler that decides [Authorize] fields for the signed-in ASP.NET Core
// user. A field that names roles is allowed when the user is in one of them; a field that names a
// policy is decided by ASP.NET Core's authorization service; a user who is not signed in is not
// authenticated.
using System.Security.Claims;
using HotChocolate.Authorization;
using HotChocolate.Execution.Configuration;
using HotChocolate.Resolvers;
using Microsoft.Extensions.DependencyInjection;
using IAspNetCoreAuthorizationService = Microsoft.AspNetCore.Authorization.IAuthorizationService;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class HotChocolateAspNetCoreAuthorizeRequestExecutorBuilder
    {
        public static IRequestExecutorBuilder AddAuthorization(this IRequestExecutorBuilder builder) =>
            builder.AddAuthorizationHandler<HotChocolate.AspNetCore.Authorization.DefaultAuthorizationHandler>();
    }
}

namespace HotChocolate.AspNetCore.Authorization
{
    public sealed class DefaultAuthorizationHandler : IAuthorizationHandler
    {
        public ValueTask<AuthorizeResult> AuthorizeAsync(IMiddlewareContext context, AuthorizeDirective directive,
                                                         CancellationToken cancellationToken = default) =>
            AuthorizeAsync(context.ContextData, context.Services, directive);

        public async ValueTask<AuthorizeResult> AuthorizeAsync(AuthorizationContext context, IReadOnlyList<AuthorizeDirective> directives,
                                                               CancellationToken cancellationToken = default)
        {
            foreach (AuthorizeDirective directive in directives)
            {
                AuthorizeResult result = await AuthorizeAsync(context.ContextData, context.Services, directive);
                if (result != AuthorizeResult.Allowed)
                {
                    return result;
                }
            }
            return AuthorizeResult.Allowed;
        }

        private static async ValueTask<AuthorizeResult> AuthorizeAsync(IDictionary<string, object?> contextData, IServiceProvider services,
                                                                       AuthorizeDirective directive)
        {
            if (!contextData.TryGetValue(nameof(ClaimsPrincipal), out object? value)
                || value is not ClaimsPrincipal { Identity.IsAuthenticated: true } user)
            {
                return AuthorizeResult.NotAuthenticated;
            }
            if (directive.Roles is { Count: > 0 } roles && !roles.Any(user.IsInRole))
            {
                return AuthorizeResult.NotAllowed;
            }
            if (directive.Policy is string policy)
            {
                var authorization = await Microsoft.AspNetCore.Authorization.AuthorizationServiceExtensions.AuthorizeAsync(
                    services.GetRequiredService<IAspNetCoreAuthorizationService>(), user, policy);
                return authorization.Succeeded ? AuthorizeResult.Allowed : AuthorizeResult.NotAllowed;
            }
            return AuthorizeResult.Allowed;
        }
    }
}
