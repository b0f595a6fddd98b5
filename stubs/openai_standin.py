#!/usr/bin/env python3
"""Plain stand-in for an OpenAI-compatible model server (no model can be had here).

It is not a model: POST {base}/chat/completions answers with the text of the last user message,
and POST {base}/images/edits (multipart) answers with the uploaded image as b64_json. It serves
on 127.0.0.1 at the port it is given:

    python3 stubs/openai_standin.py 8765
    export OPENAI_BASE_URL=http://127.0.0.1:8765/v1 OPENAI_API_KEY=any
"""
import base64
import email.parser
import email.policy
import json
import sys
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


def message_text(content):
    """A message's content is a string or a list of parts; only text parts count."""
    if isinstance(content, str):
        return content
    return "".join(part.get("text", "") for part in content if part.get("type") == "text")


def form_parts(content_type, body):
    """The fields of a multipart/form-data body, by name: (filename, bytes)."""
    message = email.parser.BytesParser(policy=email.policy.HTTP).parsebytes(
        b"Content-Type: " + content_type.encode() + b"\r\n\r\n" + body)
    return {part.get_param("name", header="content-disposition"):
            (part.get_filename(), part.get_payload(decode=True)) for part in message.iter_parts()}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if self.path.endswith("/chat/completions"):
            request = json.loads(body)
            users = [m for m in request["messages"] if m["role"] == "user"]
            text = message_text(users[-1]["content"]) if users else ""
            self.answer(200, {
                "id": "chatcmpl-standin", "object": "chat.completion", "created": int(time.time()),
                "model": request.get("model", ""),
                "choices": [{"index": 0, "finish_reason": "stop",
                             "message": {"role": "assistant", "content": text}}],
                "usage": {"prompt_tokens": 0, "completion_tokens": 0, "total_tokens": 0}})
        elif self.path.endswith("/images/edits"):
            parts = form_parts(self.headers["Content-Type"], body)
            image = parts.get("image") or parts.get("image[]")
            if image is None:
                self.answer(400, {"error": {"message": "image is required", "type": "invalid_request_error"}})
                return
            self.answer(200, {"created": int(time.time()),
                              "data": [{"b64_json": base64.b64encode(image[1]).decode()}]})
        else:
            self.answer(404, {"error": {"message": f"no route {self.path}", "type": "invalid_request_error"}})

    def answer(self, status, payload):
        data = json.dumps(payload).encode()
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    print(f"listening on 127.0.0.1:{server.server_port}", flush=True)
    server.serve_forever()
