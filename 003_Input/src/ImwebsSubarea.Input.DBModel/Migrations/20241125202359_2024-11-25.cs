using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace ImwebsSubarea.Input.DBModel.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ImwebsSubareaContext))]
    [Migration("20241125202359_2024-11-25")]
    public partial class _20241125 : Migration
    {
    }
}
