/*
 * Runs forever, each time downloading a zip archive from a fixed URL into a fixed base directory
 * and extracting it into a folder beside it named after the archive, then waiting three seconds.
 * Each run first makes sure the base directory exists, then deletes any earlier extraction folder;
 * if either step fails, that run ends early. Download and extraction errors are caught and written
 * to standard error, so the loop keeps going.
 */
using System;
using System.Net.Http;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks; // 引入 Task 和 Delay

class Program
{
    // 定义文件下载的URL 和下载的文件名
    const string fileUrl = "http://files.example/20250221_1500/sncode.zip";
    /// <summary>
    /// This name is both the saved file name and, without its extension, the extraction folder
    /// name, so changing it moves both.
    /// </summary>
    const string downloadFileName = "sncode.zip";
    const string baseDir = @"c:\rmdata";

    // Main 方法现在是 async Task 类型，用于支持 await
    static async Task Main(string[] args)
    {
        Console.WriteLine("程序开始执行，将每隔 3 秒执行一次下载和解压任务...");

        // 使用 while(true) 循环实现每 3 秒定时执行
        while (true)
        {
            Console.WriteLine($"\n[{DateTime.Now}] 开始执行下载和解压任务...");

            // The delay starts only after this whole run finishes, so a slow download lengthens
            // the interval instead of starting an overlapping run.
            await DownloadAndExtractAsync(); // Await the async task

            Console.WriteLine($"[{DateTime.Now}] 本次任务执行完毕。");
            Console.WriteLine("等待 3 秒后执行下一次任务...");

            // 等待 3000 毫秒 (3秒)
            await Task.Delay(3000);
        }
    }


    /// <summary>
    /// 异步下载文件并解压到目标目录 (执行单次任务)
    /// </summary>
    private static async Task DownloadAndExtractAsync()
    {
        string downloadPath = Path.Combine(baseDir, downloadFileName); // 拼接下载文件完整路径
        string extractDir = Path.Combine(baseDir, Path.GetFileNameWithoutExtension(downloadFileName)); // 拼接解压目标目录完整路径 (c:\rmdata\sncode)

        // --- 确保 c:\rmdata 文件夹存在 ---
        Console.WriteLine($"确保基础目录存在: {baseDir}");
        try
        {
            // CreateDirectory does nothing when the folder already exists, so it can run on every
            // pass.
            Directory.CreateDirectory(baseDir);
            Console.WriteLine($"基础目录已准备好: {baseDir}");
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine($"创建基础目录失败: {baseDir}");
            Console.Error.WriteLine($"错误信息: {ex.Message}");
            Console.Error.WriteLine("请检查是否有写入权限。");
            return; // 创建基础目录失败，任务无法继续
        }
        // -------------------------------

        // --- 检查并删除现有解压目录 ---
        Console.WriteLine($"检查并删除现有解压目录: {extractDir}");
        try
        {
            // The old folder is removed first because ExtractToDirectory throws if a file it would
            // write already exists; this also leaves no files from earlier archives.
            if (Directory.Exists(extractDir))
            {
                Console.WriteLine($"发现现有解压目录，正在删除: {extractDir}");
                Directory.Delete(extractDir, true); // 第二个参数 true 表示递归删除目录及其内容
                Console.WriteLine($"已删除现有解压目录: {extractDir}");
            }
            else
            {
                Console.WriteLine($"解压目录不存在，无需删除: {extractDir}");
            }
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine($"删除现有解压目录失败: {extractDir}");
            Console.Error.WriteLine($"错误信息: {ex.Message}");
            Console.Error.WriteLine("请检查是否有权限删除该目录及其内容。");
            return; // 删除现有目录失败，任务无法继续
        }
        // ------------------------------------------

        // 使用 HttpClient 来处理异步请求
        Console.WriteLine($"开始从 {fileUrl} 下载文件...");
        try
        {
            var httpClient = new HttpClient();
            // 异步下载并获取响应
            var response = await httpClient.GetAsync(fileUrl, HttpCompletionOption.ResponseHeadersRead);
            response.EnsureSuccessStatusCode(); // 检查下载是否成功 (HTTP状态码 2xx)

            // 将响应内容流复制到本地文件流中
            using (var contentStream = await response.Content.ReadAsStreamAsync())
            using (var fileStream = new FileStream(downloadPath, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                await contentStream.CopyToAsync(fileStream);
            }

            Console.WriteLine($"文件下载完成，保存到: {downloadPath}");

            // 解压文件到目标目录
            // as we deleted the directory before download, we can directly extract
            Console.WriteLine($"开始解压文件到 {extractDir}...");
            // The inner catch reports an extraction failure separately from a download failure;
            // the downloaded zip stays on disk either way.
            try
            {
                // extractDir 此时应该已经不存在了，ZipFile.ExtractToDirectory 会创建它
                ZipFile.ExtractToDirectory(downloadPath, extractDir);
                Console.WriteLine($"文件解压完成。");
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine($"文件解压失败: {extractDir}");
                Console.Error.WriteLine($"错误信息: {ex.Message}");
                Console.Error.WriteLine("请检查zip文件是否损坏或解压目录是否有写入权限。");
            }
        }
        catch (HttpRequestException httpEx)
        {
            Console.Error.WriteLine($"下载文件失败 (HTTP 错误): {fileUrl}");
            Console.Error.WriteLine($"错误信息: {httpEx.Message}");
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine($"下载文件失败 (通用错误): {fileUrl}");
            Console.Error.WriteLine($"错误信息: {ex.Message}");
        }
    }
}
