/*
 * Checks that a request with no bearer token gets 401 from a lookup endpoint.
 */
using System.Net;

namespace TALDAREN.API.Tests;

[Collection("api")]
public class AuthorizationTests(ApiFactory api)
{
    [Fact]
    public async Task RequestWithoutTokenIsRefused()
    {
        var response = await api.CreateClient().GetAsync("api/Countries/ForList");

        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
    }
}
