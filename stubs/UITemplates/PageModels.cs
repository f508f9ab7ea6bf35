// Stand-in for the maker's LANBERO.UI.Templates library (not served by any registry): only the
// members this project calls.
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using ServiceUtility.Models;

namespace LANBERO.UI.Templates.PageModels
{
    /// <summary>
    /// A page whose GET is handled by HandlePageGet.
    /// </summary>
    public abstract class BasicGetPageModel : PageModel
    {
        public Task<IActionResult> OnGet() => HandlePageGet();

        protected abstract Task<IActionResult> HandlePageGet();
    }

    /// <summary>
    /// A page that shows the view model its GET handler sets.
    /// </summary>
    public abstract class BasicGetPageModel<T> : BasicGetPageModel
    {
        public T PageViewModel { get; set; }
    }

    /// <summary>
    /// A form page: GET loads the model, POST saves the bound model and loads it again when it was
    /// saved; Saved tells the outcome of the POST.
    /// </summary>
    public abstract class ModelViewPageModel<T> : PageModel where T : class
    {
        [BindProperty]
        public T PageViewModel { get; set; }

        public bool? Saved { get; set; }

        public abstract Task<ServiceResult<T>> GetPageModel();

        public abstract Task<ServiceResult<bool>> PostPageModel(T model);

        public virtual async Task<IActionResult> OnGet()
        {
            var result = await GetPageModel();
            if (result?.Data == null)
            {
                return NotFound();
            }
            PageViewModel = result.Data;
            return Page();
        }

        public virtual async Task<IActionResult> OnPost()
        {
            var result = await PostPageModel(PageViewModel);
            Saved = result?.Succeeded == true;
            if (Saved == true)
            {
                ModelState.Clear();
                PageViewModel = (await GetPageModel()).Data;
            }
            return Page();
        }
    }
}
