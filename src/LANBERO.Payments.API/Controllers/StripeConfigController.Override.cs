/*
 * Exposes reading and partial updating of Stripe configuration settings by id. Both actions first
 * ask the admin session whether the caller can manage payments and return 401 if not; routing
 * admits anonymous callers, so this check is what gates access. A read goes straight to the
 * configuration service, while a patch parses the body, reloads the stored settings and passes
 * both to the service.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;
using LANBERO.Domain.Service.Extensions;
using LANBERO.Payments.Constants;
using LANBERO.Payments.Providers.UserSession.Interfaces;
using LANBERO.Payments.Service.Services;
using LANBERO.Payments.SQL.Entities;
using LANBERO.Payments.ViewModels;

namespace LANBERO.Payments.API.Controllers
{
    public partial class StripeConfigController
    {
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(200)]
        [ProducesResponseType(400)]
        [ProducesResponseType(404)]
        [ProducesResponseType(401)]
        public virtual async Task<IActionResult> Get([FromRoute] Guid id)
        {
            if (paymentAdminUserSession.CanManagePayment() == false)
            {
                return Unauthorized();
            }
            // The service result is returned in a 200 as it is, with no check on its content.
            var result = await configurationService.GetConfigSettings(id);
            return Ok(result);
        }

        [HttpPatch("{id}")]
        public async Task<IActionResult> JsonPatch([FromRoute] Guid id, [FromBody] object requestBody)
        {
            if (paymentAdminUserSession.CanManagePayment() == false)
            {
                return Unauthorized();
            }
            // When GetModel yields null the request gets 400; authorization runs first, so an
            // unauthorized caller gets 401 even with a bad body.
            var model = this.GetModel<StripeConfig>(requestBody);
            if (model == null)
            {
                return BadRequest();
            }
            // The current settings are loaded by id, and their Data is passed with the parsed
            // model to the patch call.
            var data = await configurationService.GetConfigSettings(id);
            var result = await this.configurationService.PatchConfigSettings(data.Data, model);
            return Ok(result);
        }
    }
}
